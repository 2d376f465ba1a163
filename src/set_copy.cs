/*
 * Loads tab-separated clipboard text into dg1 and lets the user map pasted columns to entry
 * columns in dg2, whose first row picks the name or barcode column used to find each item. On
 * confirm, each dg1 row with a non-empty key becomes a new row in dginput1, and the other mapped
 * cells are copied into it. Rows whose item can't be found get a note in the "粘贴备注" column. Rows
 * that pasted fine are then removed, so only the failures stay on screen. dginput1 is used from
 * Load onward and is assigned nowhere in this class, so the caller sets it before showing the
 * form.
 */
using System;
using System. Collections. Generic;
using System. ComponentModel;
using System. Drawing;
using System. Text;
using System. Windows. Forms;
using System. Data;
using System. Data. OleDb;
using System. Data. SqlClient;
using System. Threading;
using System. IO.Ports;
using System. IO;

namespace caltalia{
    public partial class set_copy:myform{
        private string tmis="否";

        public set_copy(){
            InitializeComponent();
            start();
        }

        /// <summary>
        /// Runs from the constructor. Lines are split on '\n', and each cell is trimmed, which also
        /// drops a trailing '\r'. If the first line holds a known header word, that line becomes
        /// the column headers; otherwise the columns are named 列1..列N and every line is data.
        /// Example: "品名\t数量\n苹果\t3\n" gives the columns 列_品名 and 列_数量, a row (苹果, 3) and an empty
        /// last row, which butyes skips because its key cell is "".
        /// </summary>
        public void start(){
            dg1.Columns.Clear();
            string x = Clipboard.GetText(); //这是要复制的内容
            if (String.IsNullOrEmpty(x)){
                MessageBox.Show("没有任何东西可以粘贴,请先复制表格行!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok=false;
                return;
            }

            string txt = x;
            string[] txtsz = txt.Split('\n');

            if (txtsz[0].Contains("品名")||txtsz[0].Contains("条码")||txtsz[0].Contains("库存")||txtsz[0].Contains("实盘数")||txtsz[0].Contains("编号")||txtsz[0].Contains("数量")||txtsz[0].Contains("商品名称")||txtsz[0].Contains("货号")||txtsz[0].Contains("客户")){
                string[] lsz = txtsz[0].Split('\t');
                for (int i = 1;i <= lsz.Length;i++){
                    // The "列_" prefix lets butyes rebuild a column name from a header chosen in
                    // the dropdown.
                    dg1.Columns.Add("列_" + lsz[i - 1].Trim(),lsz[i - 1].Trim());
                }

                for (int i = 1;i < txtsz.Length;i++){
                    dg1.Rows.Add();
                    string[] cstz = txtsz[i].Split('\t');
                    // Cells beyond the header count are dropped, and short lines leave their
                    // trailing cells empty.
                    for (int ii = 0;ii < cstz.Length && ii < dg1.Columns.Count;ii++){
                        dg1[ii,i - 1].Value = cstz[ii].Trim();
                    }
                }}
            else{
                string[] lsz = txtsz[0].Split('\t');
                for (int i = 1;i <= lsz.Length;i++){
                    // The column count comes from the first line only.
                    dg1.Columns.Add("列_列" + i.ToString(),"列" + i.ToString());
                }

                for (int i = 0;i < txtsz.Length;i++){
                    dg1.Rows.Add();
                    string[] cstz = txtsz[i].Split('\t');
                    for (int ii = 0;ii < cstz.Length && ii < dg1.Columns.Count;ii++){
                        dg1[ii,i].Value = cstz[ii].Trim();
                    }
                }
            }


            dg1.AutoResizeColumns();

            // The leading "" entry lets a mapping be left unset. butyes treats "" as "don't copy
            // this field".
            对应列名.Items.Clear();
            对应列名.Items.Add("");
            for (int i = 0; i < dg1.Columns.Count; i++){
                if (dg1.Columns[i].HeaderText != ""){
                    对应列名.Items.Add(dg1.Columns[i].HeaderText);
                }
            }

            dg2.Rows.Clear();
            if (dg1.Rows.Count == 0){
                MessageBox.Show("没有任何数据可以粘贴,请先复制表格行!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok=false;
                return;
            }
            
           // Added after the dropdown list is built, so it can't be picked as a source. It stays
           // empty for rows that paste successfully.
           dg1.Columns.Add("粘贴备注","备注");
        }

        /// <summary>
        /// Pre-selects each mapping whose entry column name matches a pasted header. hh全等 starts
        /// true to match chpm, which is checked by default.
        /// </summary>
        private void set_copy_Load(object sender, EventArgs e){
            dginput1.hh全等 = true;


            for (int i = 0;i < dg2.Rows.Count;i++){
                if (对应列名.Items.Contains(lf.dgcell_c(dg2[0,i]))){
                    dg2[1,i].Value = lf.dgcell_c(dg2[0,i]);
                }
            }
        }

        private void butno_Click(object sender, EventArgs e){
            Close();
        }

     

        /// <summary>
        /// dg2 row 0 names the key column. Later rows map dg2 column 0 (a dginput1 column name) to
        /// the pasted column chosen in dg2 column 1.
        /// </summary>
        private void butyes_Click(object sender, EventArgs e){
            if (dg1.Rows.Count > 200){
                if (MessageBox.Show("将导入超过200个商品,是否继续?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.No){
                    return;
                }
            }

            if (dginput1.Rows.Count == 0){
                dginput1.InsertRow();
            }

            if (lf.dgcell_c(dg2[1,0]) == ""){
                MessageBox.Show("请选择品名的对应列,可以选择品名或条码!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Duplicate warnings are switched off during the bulk insert and restored afterwards.
            bool tbb = dginput1.hh重复警告;
            dginput1.hh重复警告 = false;

            dginput1.CurrentCell = dginput1["品名",dginput1.CurrentCell.RowIndex];
            if (dg1.Rows.Count > 200){
                lf.ww.Show();
            }

            int cwcs = 0;
            for (int i = 0;i < dg1.Rows.Count;i++) {
                lf.ww.ts.Text = "正在导入,共 " + dg1.Rows.Count + " 个,已处理 " + i + " 个"; string m1 = "列_" + lf.dgcell_c(dg2[1, 0]);
                string ms = lf.dgcell_c(dg1.Rows[i].Cells[m1]);
                if (ms == "") continue;

                dginput1.InsertRow();
                // In this mode the key is matched against hh or tm. A result of "0" counts as not
                // found.
                if (lf.set.条码扫描录入 == "是"){
                    string sql = "select bh from spb where hh=@hh or tm=@hh";
                    db_class dc = new db_class(sql);
                    dc.add("hh", ms);
                    if (dc.ok == false){
                        lf.ww.Hide();
                        return;
                    }

                    string bh = dc.GetOneString("0");
                    if (bh == "0"){
                        dg1["粘贴备注",i].Value = "找不到对应品名";
                        cwcs += 1;
                        continue;
                    }

                    dginput1.getsp2(int.Parse(bh));
                } else{
                    // Otherwise the key is pushed through Tchange and its handler is called
                    // directly, and gethh decides the match. On failure, the row just inserted is
                    // removed again.
                    dginput1.Tchange.Text = ms;
                    dginput1.Tchange_TextChanged(null,null);
                    dginput1.backis = false;

                    if (dginput1.gethh() == false){
                        dg1["粘贴备注",i].Value = "找不到对应品名";
                        cwcs += 1;
                        dginput1.Rows.Remove(dginput1.CurrentCell.OwningRow);
                        continue;
                    }
                }

                for (int ii = 1;ii < dg2.Rows.Count;ii++){
                    string m2 = "列_" + lf.dgcell_c(dg2[1,ii]);

                    if (lf.dgcell_c(dg2[1,ii]) != ""){
                        string m3 = lf.dgcell_c(dg2[0,ii]);
                        dginput1.CurrentCell.OwningRow.Cells[m3].Value = lf.dgcell_c(dg1.Rows[i].Cells[m2]);
                    }
                }
                // The pasted quantity and price give the row's amount and the totals.
                dginput1.getje();

                // Moves to the 品名 cell one row down before the next pasted row is handled.
                dginput1.CurrentCell = dginput1["品名",dginput1.CurrentCell.RowIndex + 1];
            }


            lf.ww.Hide();

            dginput1.hh重复警告 = tbb;
            // kk is taken before the rows are removed. Example: with 5 rows and 2 failures, the 3
            // rows with an empty note are removed and the message reports 5 and 2.
            if (cwcs > 0){
                int kk = dg1.Rows.Count;
                for (int i = dg1.Rows.Count - 1;i >= 0;i--){
                    string msw = lf.dgcell_c(dg1["粘贴备注", i]);
                    if (msw == ""){
                        dg1.Rows.Remove(dg1.Rows[i]);
                    }
                }

                MessageBox.Show("共 " + kk.ToString() + " 行,无法粘贴 " + cwcs.ToString() + " 行,请确保品名正确.\n\n可以直接修改品名再进行粘贴,或通过右键菜单导出Excel.", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else{
                Close();
            }
        }

        private void chpm_CheckedChanged(object sender, EventArgs e){
            dginput1.hh全等 = chpm.Checked;
        }

        /// <summary>
        /// Resets exact matching so later typing in dginput1 is unaffected.
        /// </summary>
        private void set_copy_FormClosed(object sender, FormClosedEventArgs e){
            dginput1.hh全等=false;
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e){
            // Exporting and copying need a current cell in dg1.
            if (dg1.CurrentCell == null) return;
            new excelout(dg1);
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e){
            if (dg1.CurrentCell == null) return;
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }
    }
}
