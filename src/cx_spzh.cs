/*
 * Maintains the material list of assembled products in spzhb. The query lists rows filtered by the
 * 成品 box, extra controls in the top panel add a material or change its quantity, and a menu entry
 * deletes the chosen row. badd_Click turns both product names into numbers and cost prices through
 * spbh, tries an update first and inserts only when no row matched, then queries again. bdel_Click
 * deletes by the 编号 and 材料编号 cells of the current row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 生产组合设置: the material list of assembled products (spzhb: spnew made of spold, sl per
    /// unit, cb = the material's cost per unit). input_spzhd refuses a product without one. The
    /// 成品 box filters the list and names the product a material is added to; 删除 removes the
    /// chosen material.
    /// </summary>
    public class cx_spzh : cx_base
    {
        private TextBox tcl = new TextBox();
        private TextBox tsl = new TextBox();

        public cx_spzh()
        {
            key = "查询_组合设置";
            tb = "spzhb";
            norq = true;
            sumlist = "";
            tj("成品", "spzhb.spnew in (select bh from spb where hh like @t0)");
            hidecols = new string[] { "编号", "材料编号" };
            // When start returns false, the extra 材料, 单位用量 and 添加 controls are not built and the
            // constructor stops.
            if (!start("商品资料编辑", "生产组合设置")) return;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new System.Drawing.Size(900, 500);
            ptop.Controls.Add(new Label { Text = "材料", AutoSize = true, Margin = new Padding(12, 7, 2, 0) });
            tcl.Name = "tcl";
            tcl.Width = 100;
            ptop.Controls.Add(tcl);
            ptop.Controls.Add(new Label { Text = "单位用量", AutoSize = true, Margin = new Padding(6, 7, 2, 0) });
            tsl.Name = "tsl";
            tsl.Width = 60;
            ptop.Controls.Add(tsl);
            but badd = new but { Name = "badd", Text = "添加", AutoSize = true, Margin = new Padding(6, 2, 0, 0) };
            badd.Click += badd_Click;
            ptop.Controls.Add(badd);
            // Index 0 puts 删除材料 first in the menu m.
            m.Items.Insert(0, new ToolStripMenuItem("删除材料", null, bdel_Click));
        }

        /// <summary>Number and cost price of the product named exactly s; bh 0 when there is none.</summary>
        private static int spbh(string s, out decimal jj)
        {
            jj = 0;
            // Matches the product name exactly after trimming, not with like. A return of 0 means
            // not found or no database, and callers stop there.
            db_class db = new db_class("select bh,jj from spb where hh=@hh");
            if (!db.ok) return 0;
            db.add("hh", s.Trim());
            DataView v = db.GetDataView();
            if (v == null || v.Count == 0)
            {
                MessageBox.Show("找不到商品 [" + s.Trim() + "] !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return 0;
            }
            // jj is the material's cost price, used below to price one unit of the product.
            jj = lf.dtcell_n(v[0]["jj"]);
            return (int)lf.dtcell_n(v[0]["bh"]);
        }

        /// <summary>Adds the material to the product in the 成品 box, or changes its quantity.</summary>
        private void badd_Click(object sender, EventArgs e)
        {
            decimal sl = lf.StringToDecimal(tsl.Text);
            if (tjtxt[0].Text.Trim() == "" || tcl.Text.Trim() == "")
            {
                MessageBox.Show("成品和材料不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Zero and negative quantities are both refused here, along with text that parses to
            // zero.
            if (sl <= 0)
            {
                MessageBox.Show("单位用量不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tsl.Focus();
                return;
            }
            decimal jj, jj2;
            int spnew = spbh(tjtxt[0].Text, out jj);
            if (spnew == 0) return;
            int spold = spbh(tcl.Text, out jj2);
            if (spold == 0) return;
            if (spnew == spold)
            {
                MessageBox.Show("材料不能是成品本身!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Acts as an upsert on the pair (spnew, spold). The same parameters serve the insert,
            // so only CommandText changes. For example, a cost price of 2.5 with sl 3 stores cb
            // 7.5, rounded to 4 decimals.
            db_class db = new db_class("update spzhb set sl=@sl,cb=@cb where spnew=@spnew and spold=@spold");
            if (!db.ok) return;
            db.add("sl", sl);
            db.add("cb", Math.Round(jj2 * sl, 4));
            db.add("spnew", spnew);
            db.add("spold", spold);
            int n = db.GetRunRowNum();
            if (n == 0)
            {
                db.cmd.CommandText = "insert into spzhb (spnew,spold,sl,cb) values (@spnew,@spold,@sl,@cb)";
                n = db.GetRunRowNum();
            }
            // Any count other than one is treated as a failure, including an update that matched
            // several rows for the same pair.
            if (n != 1)
            {
                MessageBox.Show("写组合设置错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Only the material and quantity boxes are cleared, so more materials can be added to
            // the same product; dgcx then reloads the list.
            tcl.Text = "";
            tsl.Text = "";
            dgcx();
        }

        private void bdel_Click(object sender, EventArgs e)
        {
            // With no current row there is nothing to delete, so the click does nothing.
            if (dg1.CurrentRow == null) return;
            if (MessageBox.Show("确定删除此材料? " + lf.dgcell_c(dg1.CurrentRow.Cells["材料"]), lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            db_class db = new db_class("delete from spzhb where spnew=@spnew and spold=@spold");
            if (!db.ok) return;
            // Deletion uses the product and material numbers from the row, not the displayed
            // names.
            db.add("spnew", (int)lf.dgcell_n(dg1.CurrentRow.Cells["编号"]));
            db.add("spold", (int)lf.dgcell_n(dg1.CurrentRow.Cells["材料编号"]));
            if (db.GetRunRowNum() < 1)
            {
                MessageBox.Show("删除组合设置错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            dgcx();
        }
    }
}
