/*
 * Edits one shipment record kept in table tyd (one header row) and tydmx (its goods lines). The
 * form starts blank for a new entry, or loads a stored record by number when the constructor gets
 * a non-zero bh. The constructor checks rights, applies the screen layout and copies a stored
 * record into the controls. Load then fills the right-click menus and autocomplete lists from spb
 * and khb. Grid edits flow through the Tchange handlers into getje, which refreshes slsum, jesum,
 * bzlx and the linked 代收代付 and 本段运费 boxes; those two boxes' handlers share this.Tag as a re-entry
 * guard. byes_Click validates everything and replaces the header and lines in one serializable
 * transaction, then closes the form after an edit or clears it after a new entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;




namespace caltalia
{
    /// <summary>
    /// Form built on myform; besides the designer controls, it keeps the loaded rows, running
    /// totals and flags that the event handlers share.
    /// </summary>
    public class input_yddj : myform
    {
        /// <summary>
        /// dvqkb holds the single tyd row being edited, and byes_Click reads its timeid again at
        /// save; dvjlb holds that record's tydmx lines. Both stay null for a new entry.
        /// </summary>
        private DataView dvqkb, dvjlb;
        private IContainer components;
        /// <summary>
        /// Replaced by the grid's current editing TextBox each time editing starts; the KeyPress
        /// and TextChanged handlers read this field rather than their sender.
        /// </summary>
        public TextBox Tchange = new TextBox();
        private lab lab1;
        private dtxt drq;
        private lab lab2;
        private txt tydh;
        private lab lab3;
        private lab lab4;
        private lab lab5;
        private fast fastfhz;
        private fast fastdhz;
        private lab lab6;
        private fast fastshd;
        private lab lab7;
        private lab lab8;
        private lab lab9;
        private txt tfhrdh;
        private lab lab10;
        private txt tshrdh;
        private lab lab11;
        private dg dg1;
        private DataGridViewTextBoxColumn 货物名称;
        private DataGridViewTextBoxColumn 件数;
        private ContextMenuStrip mbzlx;
        private RadioButton ryf;
        private RadioButton rtf;
        private RadioButton rhdf;
        private lab lab13;
        private txtn tsnyf;
        private DataGridViewTextBoxColumn 运费;
        private DataGridViewTextBoxColumn 包装;
        private RadioButton rxfwj;
        private CheckBox chqhd;
        private GroupBox groupBox1;
        private txtn tdshk;
        private lab lab14;
        private txtn tshyf;
        private lab lab15;
        private fast fastdzzz;
        private lab lab16;
        private txtn tddhk;
        private lab lab17;
        private txtn tzzf;
        private lab lab18;
        private txtn thkje;
        private txt tbz;
        private lab lab20;
        private txt tfhr;
        private txt tshr;
        private lab lab21;
        private lab lab19;
        private txtn tqtfy;
        private txtn tfhje;
        private lab lab22;
        private GroupBox groupBox2;
        private RadioButton rzc;
        private RadioButton rzr;
        private fast fastzzz;
        private txtn tdsdf;
        private lab lab24;
        private txtn tbdyf;
        private lab lab23;
        private RadioButton rzy;
        private but bno;
        private but byes;
        /// <summary>
        /// Column name of the cell being edited; an empty value makes Tchange_KeyPress accept every
        /// key.
        /// </summary>
        private string cname = "";
        private txtn tfzpc;
        private lab lab26;
        private txtn tdzpc;
        private lab lab27;
        private fast fastkpr;
        private lab lab29;
        private txtn tdh;
        private txtn tbjf;
        private lab lab30;
        private txt thwmc;
        private lab lab25;
        private lab lab12;
        private ContextMenuStrip mshr;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private lab lzzjz;
        private lab lqhd;
        private lab lth;
        private lab lfh;
        private lab lab28;
        private com ckj;
        private DataGridViewTextBoxColumn 重量_体积;
        private lab lab31;
        private txtn tjeall;
        private lab lzf;
        private txt tshrdz;
        private txt tfhrdz;
        private lab lab32;
        private lab lab33;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 保存位置ToolStripMenuItem;
        private GroupBox groupBox3;
        private RadioButton rzt;
        private RadioButton rsh;
        private RadioButton rqt;
        private ContextMenuStrip mfhr;
        private ToolStripMenuItem 选择客户ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ContextMenuStrip mhwmc;
        private txt tzx1;
        private lab lab34;
        private txt tzx2;
        private lab lab35;
        private txt tzx3;
        private lab lab36;
        /// <summary>
        /// Copied from the loaded row and written back unchanged on save, so an edit never resets
        /// them; they stay 0 for a new entry. A positive ddbhis also locks both station pickers.
        /// </summary>
        private int ddbhis, gysjzbhis;
        /// <summary>
        /// Kept from the loaded row so an edit stores the same date again; a new entry writes 0
        /// instead.
        /// </summary>
        private DateTime qhrq;
        private int fhrjzbhis;
        /// <summary>
        /// Becomes 1 once the handlers are hooked to an editing TextBox, so later
        /// EditingControlShowing events do not add them a second time.
        /// </summary>
        private int Tchis = 0;
        /// <summary>
        /// Totals of the 件数 and 运费 columns, rebuilt from zero by every getje call. byes_Click may
        /// overwrite jesum just before the insert, so it is only reliable right after a getje.
        /// </summary>
        private decimal slsum = 0, jesum = 0;
        /// <summary>
        /// Package type of the first grid row only, taken by getje and stored as the header's bzlx.
        /// </summary>
        private string bzlx = "";





        /// <summary>
        /// When lf.czqx holds neither the 托运单录入 right nor 所有, this returns before
        /// InitializeComponent with ok false and leaves the form without controls. ok must
        /// therefore be checked before the form is shown, as tmadd_Click does with editsp.
        /// </summary>
        public input_yddj(int bhis)
        {
            string czmc = "托运单录入";
            if (lf.czqx.Contains(czmc) == false && lf.czqx.Contains("所有") == false) { MessageBox.Show("没有 [" + czmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); this.ok = false; return; }
            this.bh = bhis;


            this.Tag = "";
            this.InitializeComponent();
            // Three blank rows give room for goods lines. The layout from ydwz.set is applied
            // first, so the layout-specific tweaks below override it.
            dg1.Rows.Add(3); 调入位置1ToolStripMenuItem_Click(null, null);
            // Layout "1" narrows the grid, hides the weight column, takes 扣减金额 out of the Tab
            // order and lifts the lookup boxes above any control that overlaps them.
            if (lf.set.界面布局设置 == "1")
            {
                dg1.Width = 518; 重量_体积.Visible = false; tqtfy.TabStop = false;

                fastkpr.BringToFront(); fastshd.BringToFront(); fastdzzz.BringToFront(); fastfhz.BringToFront(); fastdhz.BringToFront(); 
            }
            if (lf.set.界面布局设置 == "2") { fastdzzz.BringToFront(); fastkpr.BringToFront(); fastdhz.BringToFront(); fastfhz.BringToFront(); fastshd.BringToFront(); 重量_体积.Visible = false; }

            // Layout "3" shows 件数 second and drops the third row, which leaves two goods lines;
            // clear() repeats the removal after each save.
            if (lf.set.界面布局设置 == "3")
            {
                件数.DisplayIndex = 1; 
                fastkpr.BringToFront(); fastshd.BringToFront(); fastfhz.BringToFront(); fastdhz.BringToFront();  dg1.Rows.Remove(dg1.Rows[2]); 
            }


            // An entry made before 08:00 defaults to the previous day, so 07:30 gives yesterday
            // and 08:00 gives today. A loaded record overwrites this date below.
            DateTime n = DateTime.Now;
            int h = n.Hour;
            if (h < 8)
            {
                drq.Value = DateTime.Now.AddDays(-1);
            }
            else { drq.Value = DateTime.Now; }



            dg1.DefaultCellStyle.SelectionBackColor = Color.Silver;

            // Each lookup box is bound to a named filter view. Only the sending station gets a
            // preselected value, the default station name.
            fastfhz.start("筛选_站点表", 0, 290);
            fastfhz.SetValue(lf.set.默认发货站名称);

            fastdhz.start("筛选_站点表", 0, 290);

            fastshd.start("筛选_收货站点表", 0, 200);

            fastdzzz.start("筛选_中转站点表", 0, 200);


            fastkpr.start("筛选_员工表", 0, 128);
            fastzzz.start("筛选_同行表", 0, 128);

            // The defaults are 提付 and 自运. Setting Checked runs rxf_CheckedChanged, which styles
            // the buttons and recomputes the amounts.
            rtf.Checked = true;
            rzy.Checked = true;

            // Editing an existing record needs a second right, 托运单编辑, which is checked the same
            // way.
            if (bh != 0)
            {
                string czmc1 = "托运单编辑";
                if (lf.czqx.Contains(czmc1) == false && lf.czqx.Contains("所有") == false) { MessageBox.Show("没有 [" + czmc1 + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); this.ok = false; return; }




                db_class dbx = new db_class("select * from tyd where bh=" + bh.ToString());

                dvqkb = dbx.GetDataView();
                // A failed query disposes the form. Any row count other than exactly one is
                // reported as a lookup error and also leaves ok false.
                if (dvqkb == null) { this.ok = false; this.Dispose(); return; }
                if (dvqkb.Count != 1) { MessageBox.Show("查找对应单据错误! " + this.bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); this.ok = false; this.Dispose(); return; }


                // Status flags come from the row. A void mark only changes the caption and shows a
                // label. A pickup date or return-slip date whose year passes the check, a settled
                // transfer number, or an audit mark each disable byes. byes_Click checks Enabled
                // itself, so the save key cannot bypass this.
                if (int.Parse(dvqkb.Table.Rows[0]["zt"].ToString()) == 1) { this.Text += " [已作废]"; lzf.Visible = true; }
                DateTime thrq = (DateTime)(dvqkb.Table.Rows[0]["thrq"]);
                if (thrq.Year > 2000) { this.byes.Enabled = false; this.Text += " [已提货]"; lth.Visible = true; }
                if (int.Parse(dvqkb.Table.Rows[0]["gysjzbh"].ToString()) != 0) { this.byes.Enabled = false; this.Text += " [中转已结账]"; lzzjz.Visible = true; }
                // qhrq is kept for the save; unlike the other fields, no control shows it.
                qhrq = (DateTime)dvqkb.Table.Rows[0]["qhrq"];
                DateTime qhlqrq = (DateTime)(dvqkb.Table.Rows[0]["qhlqrq"]);
                if (qhlqrq.Year > 2000) { this.byes.Enabled = false; this.Text += " [签回单已领取]"; lqhd.Visible = true; }

                if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0) { this.byes.Enabled = false; this.Text += " [运单已审核]";
                    MessageBox.Show("此单据已经过审核,只能查看,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }


                this.drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];
                this.tydh.Text = dvqkb.Table.Rows[0]["ydh"].ToString();
                this.tdh.Text = dvqkb.Table.Rows[0]["dh"].ToString();
                thwmc.Text = dvqkb.Table.Rows[0]["hwmc"].ToString();

                tdshk.Text = dvqkb.Table.Rows[0]["dshk"].ToString();
                this.tddhk.Text = dvqkb.Table.Rows[0]["ddhk"].ToString();
                tbjf.Text = dvqkb.Table.Rows[0]["bjf"].ToString();

                tsnyf.Text = dvqkb.Table.Rows[0]["snyf"].ToString();
                this.thkje.Text = dvqkb.Table.Rows[0]["hkje"].ToString();
                this.tqtfy.Text = dvqkb.Table.Rows[0]["qtfy"].ToString();
                this.tzzf.Text = dvqkb.Table.Rows[0]["zzf"].ToString();
                this.tshyf.Text = dvqkb.Table.Rows[0]["shyf"].ToString();
                this.tfhje.Text = dvqkb.Table.Rows[0]["fhje"].ToString();
                this.tfzpc.Text = dvqkb.Table.Rows[0]["fzpc"].ToString();
                this.tdzpc.Text = dvqkb.Table.Rows[0]["dzpc"].ToString();
                this.ckj.Text = dvqkb.Table.Rows[0]["kj"].ToString();


                this.tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
                this.tfhr.Text = dvqkb.Table.Rows[0]["fhr"].ToString();
                this.tshr.Text = dvqkb.Table.Rows[0]["shr"].ToString();
                this.tfhrdh.Text = dvqkb.Table.Rows[0]["fhrdh"].ToString();
                this.tshrdh.Text = dvqkb.Table.Rows[0]["shrdh"].ToString();

                tfhrdz.Text = dvqkb.Table.Rows[0]["fhrdz"].ToString();
                tshrdz.Text = dvqkb.Table.Rows[0]["shrdz"].ToString();

                tzx1.Text = dvqkb.Table.Rows[0]["zx1"].ToString();
                tzx2.Text = dvqkb.Table.Rows[0]["zx2"].ToString();
                tzx3.Text = dvqkb.Table.Rows[0]["zx3"].ToString();


                // A positive ddbh locks both station pickers and shows the 已发货 label.
                this.ddbhis = int.Parse(dvqkb.Table.Rows[0]["ddbh"].ToString());
                if (this.ddbhis > 0) { this.fastfhz.Enabled = false; this.fastdhz.Enabled = false; lfh.Visible = true; }



                this.gysjzbhis = int.Parse(dvqkb.Table.Rows[0]["gysjzbh"].ToString());

                this.fhrjzbhis = int.Parse(dvqkb.Table.Rows[0]["fhrjzbh"].ToString());

                // Stations are selected by id here, while the default station and the code lookups
                // select by name.
                fastfhz.SetValue(int.Parse(dvqkb.Table.Rows[0]["fhz"].ToString()));
                fastdhz.SetValue(int.Parse(dvqkb.Table.Rows[0]["dhz"].ToString()));

                // Any positive qhd ticks the return-slip box; 0 leaves it clear.
                int qhd = int.Parse(dvqkb.Table.Rows[0]["qhd"].ToString());
                if (qhd > 0) { this.chqhd.Checked = true; }



                // The optional pickers are only set for a positive id, so 0 leaves them empty.
                int shd = int.Parse(dvqkb.Table.Rows[0]["shd"].ToString());
                if (shd > 0)
                {
                    this.fastshd.SetValue(shd);
                }

                int dzzz = int.Parse(dvqkb.Table.Rows[0]["dzzz"].ToString());
                if (dzzz > 0)
                {
                    this.fastdzzz.SetValue(dzzz);
                }

                int zzz = int.Parse(dvqkb.Table.Rows[0]["zzz"].ToString());
                if (zzz > 0)
                {
                    this.fastzzz.SetValue(zzz);
                }

                int kpr = int.Parse(dvqkb.Table.Rows[0]["kpr"].ToString());
                if (kpr > 0)
                {
                    this.fastkpr.SetValue(kpr);
                }

                // Codes 1 to 4 select 已付, 提付, 回单付 and 现付未结; any other code keeps the 提付 default.
                // byes_Click writes the same codes back.
                int fkfs = int.Parse(dvqkb.Table.Rows[0]["fkfs"].ToString());
                switch (fkfs)
                {
                    case 1:
                        ryf.Checked = true;
                        break;
                    case 2:
                        rtf.Checked = true;
                        break;
                    case 3:
                        rhdf.Checked = true;
                        break;
                    case 4:
                        rxfwj.Checked = true;
                        break;
                    default:
                        break;
                }
                // Codes 1 to 3 select 自运, 转入 and 转出; any other code keeps 自运.
                int ydlx = int.Parse(dvqkb.Table.Rows[0]["ydlx"].ToString());
                switch (ydlx)
                {
                    case 1:
                        rzy.Checked = true;
                        break;
                    case 2:
                        rzr.Checked = true;
                        break;
                    case 3:
                        rzc.Checked = true;
                        break;
                    default:
                        break;
                }

                // Stored as text, where "3" or "" selects 其他. Values not listed leave the designer
                // default 自提 checked.
                string thfs = dvqkb.Table.Rows[0]["thfs"].ToString();
                switch (thfs)
                {
                    case "1":
                        rzt.Checked = true;
                        break;
                    case "2":
                        rsh.Checked = true;
                        break;
                    case "3":
                    case "":
                        rqt.Checked = true;
                        break;
                    default:
                        break;
                }
                // Setting 代收代付 fires tdsdf_TextChanged, which rebuilds 本段运费 from it. bdyf itself
                // is never read back from the row.
                tdsdf.Text = dvqkb.Table.Rows[0]["zzje"].ToString();

                // A stored record without lines counts as an error. byes_Click refuses to save
                // unless at least one line has a name and a non-zero count.
                db_class dbmx = new db_class("select * from tydmx where bh=" + bh.ToString());
                dvjlb = dbmx.GetDataView();
                if (dvjlb == null)
                {
                    this.ok = false; this.Dispose(); return;
                }
                if (dvjlb.Count == 0)
                {
                    MessageBox.Show("查找对应单据明细错误! " + this.bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.ok = false; this.Dispose(); return;
                }

                // Lines go into the grid rows in view order, starting at the first row.
                for (int i = 0; i < dvjlb.Count; i++)
                {
                    dg1["货物名称", i].Value = dvjlb.Table.Rows[i]["hwmc"].ToString();
                    dg1["包装", i].Value = dvjlb.Table.Rows[i]["bz"].ToString();
                    dg1["件数", i].Value = dvjlb.Table.Rows[i]["sl"].ToString();
                    dg1["运费", i].Value = dvjlb.Table.Rows[i]["je"].ToString();
                    dg1["重量_体积", i].Value = dvjlb.Table.Rows[i]["tj"].ToString();
                }


            }            
            // Recomputes the totals, the goods summary and the linked amounts from whatever was
            // just loaded or defaulted.
            getje();

        }




        /// <summary>
        /// Runs once at load, and again from the 添加 handlers after they empty the menus, so it
        /// rebuilds the menus from the database each time. Resetting lf.edit lets the editor
        /// dialogs signal a change.
        /// </summary>
        private void input_yddj_Load(object sender, EventArgs e)
        {
            lf.edit = 0;



            // An empty title setting falls back to lf.dwmc followed by 托运协议单.
            if (lf.set.运单录入窗口标题名称 != "")
            {
                lab4.Text = lf.set.运单录入窗口标题名称;
            }
            else
            {
                lab4.Text = lf.dwmc + "托运协议单";
            }





            // A setting of 跳过 takes that field out of the Tab order.
            if (lf.set.光标状态_发货站 == "跳过") { fastfhz.TabStop = false; }
            if (lf.set.光标状态_收货点 == "跳过") { fastshd.TabStop = false; }

            if (lf.set.光标状态_发货人 == "跳过") { tfhr.TabStop = false; }
            if (lf.set.光标状态_发货人电话 == "跳过") { tfhrdh.TabStop = false; }
            if (lf.set.光标状态_收货人电话 == "跳过") { tshrdh.TabStop = false; }
            if (lf.set.光标状态_开票人 == "跳过") { fastkpr.TabStop = false; }


            //扣减 下拉菜单
            string[] kjnr = lf.set.扣减费用选择内容.Split(new char[] { ' ' });
            // Items are separated by spaces, and empty pieces from repeated spaces are skipped, so
            // "a  b" adds only a and b.
            for (int i = 0; i < kjnr.Length; i++)
            {
                if (kjnr[i].Trim() == "") { continue; }
                this.ckj.Items.Add(kjnr[i]);
            }

            // Captions show the shortcut key names from lf.set. input_yddj_KeyDown compares
            // e.KeyCode.ToString() with the same strings, such as "F4", so each caption names the
            // key that works.
            this.groupBox1.Text = "付款方式 " + lf.set.运单录入_付款方式;
            this.groupBox2.Text = "运单类型 " + lf.set.运单录入_运单类型;
            this.lab28.Text = "扣减 " + lf.set.运单录入_扣减费用;
            this.lab29.Text = "开票 " + lf.set.运单录入_开票人;
            this.chqhd.Text = "签回单" + lf.set.运单录入_签回单;
            this.lab14.Text = "代收货款 " + lf.set.运单录入_代收货款;
            this.lab20.Text = "备注 " + lf.set.运单录入_备注;
            this.byes.Text = "确定" + lf.set.运单录入_保存;
            this.groupBox3.Text = "提货方式 " + lf.set.运单录入_提货方式;




            // Cleared here, then filled by setdhz with the station name taken from the waybill
            // number; byes_Click compares it with the chosen station.
            this.tydh.Tag = "";//保存 运单号对应

            //取商品表的包装类型 下拉菜单
            db_class dbsp = new db_class("SELECT bzlx from spb group by bzlx order by 1");
            // A failed query stops Load early, and the later menus and lists are not built.
            if (dbsp.ok == false) { return; }
            DataView dvsp = dbsp.GetDataView();
            if (dvsp == null) { return; }
            for (int a = 0; a < dvsp.Table.Rows.Count; a++)
            {
                // Each distinct package type becomes an item that writes itself into the current
                // row's 包装 cell. The final 添加 item opens the product editor.
                ToolStripItem tm = this.mbzlx.Items.Add(dvsp.Table.Rows[a][0].ToString());
                tm.Click += new EventHandler(tm_Click);
            }

            ToolStripSeparator tstm = new ToolStripSeparator(); mbzlx.Items.Add(tstm);
            ToolStripItem tmadd = mbzlx.Items.Add("添加(&A)");

            tmadd.Click += new EventHandler(tmadd_Click);


            //常用客户目录
            dbsp.cmd.CommandText = "SELECT mc from khb order by mc";
            // The same command object is reused with new text for each query.
            if (dbsp.ok == false) { return; }
            dvsp = dbsp.GetDataView();
            if (dvsp == null) { return; }
            for (int a = 0; a < dvsp.Table.Rows.Count; a++)
            {
                // Every customer name goes into both 选择客户 submenus and both autocomplete lists.
                ToolStripItem tm = this.选择客户ToolStripMenuItem.DropDownItems.Add(dvsp.Table.Rows[a][0].ToString());
                tm.Click += new EventHandler(tmkh_Click);
                ToolStripItem tm1 = this.toolStripMenuItem5.DropDownItems.Add(dvsp.Table.Rows[a][0].ToString());
                tm1.Click += new EventHandler(tmshr_Click);
                //自动完成
                this.tfhr.AutoCompleteCustomSource.Add(dvsp.Table.Rows[a][0].ToString());
                this.tshr.AutoCompleteCustomSource.Add(dvsp.Table.Rows[a][0].ToString());
            }




            //取商品类别

            dbsp.cmd.CommandText = "SELECT lb from spb group by lb order by 1";
            // Unlike the earlier queries, a failure here disposes the form.
            if (dbsp.ok == false) { this.Dispose(); return; }

            dvsp = dbsp.GetDataView();
            if (dvsp == null) { this.Dispose(); return; }

            for (int a = 0; a < dvsp.Table.Rows.Count; a++)
            {

                string lbn = dvsp.Table.Rows[a][0].ToString();
                ToolStripMenuItem mi = new ToolStripMenuItem(lbn);


                // One parameterised query runs per category. Each product item carries its package
                // type in Tag, which tmlb_Click copies into the 包装 cell. The local bzlx hides the
                // field of the same name.
                db_class dblb = new db_class("SELECT mc,bzlx from spb where lb=@lb order by mc ");
                dblb.add("lb", lbn);
                if (dblb.ok == false) { return; }
                DataView dvlb = dblb.GetDataView();
                if (dvlb == null) { return; }


                for (int b = 0; b < dvlb.Table.Rows.Count; b++)
                {


                    string mc2 = dvlb.Table.Rows[b][0].ToString();
                    string bzlx = dvlb.Table.Rows[b][1].ToString();
                    ToolStripMenuItem tm3 = new ToolStripMenuItem(mc2);
                    tm3.Tag = bzlx;
                    mi.DropDownItems.Add(tm3);
                    tm3.Click += new EventHandler(tmlb_Click);
                }
                this.mhwmc.Items.Add(mi);
            }



            // 添加 at the end of the goods menu also opens the product editor.
            ToolStripSeparator tstm2 = new ToolStripSeparator(); mhwmc.Items.Add(tstm2);
            ToolStripItem tmadd1 = mhwmc.Items.Add("添加(&A)");
            tmadd1.Click += new EventHandler(tmadd_Click);


        }

        /// <summary>
        /// Copies the customer picked in the receiver menu into the receiver box.
        /// </summary>
        private void tmshr_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tm = (ToolStripMenuItem)sender;
            this.tshr.Text = tm.Text;
        }

        /// <summary>
        /// Copies the customer picked in the sender menu into the sender box.
        /// </summary>
        private void tmkh_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tm = (ToolStripMenuItem)sender;
            this.tfhr.Text = tm.Text;
        }

        /// <summary>
        /// lf.edit is zeroed before the dialog, so a non-zero value afterwards means the editor
        /// saved something. The menus are then emptied and Load refills them. An editsp whose ok is
        /// false is closed without being shown.
        /// </summary>
        private void tmadd_Click(object sender, EventArgs e)
        {

            lf.edit = 0;
            editsp f1 = new editsp();
            if (f1.ok) { f1.ShowDialog(); } else { f1.Close(); }

            if (lf.edit != 0)
            {
                this.mbzlx.Items.Clear();
                this.mhwmc.Items.Clear();
                this.选择客户ToolStripMenuItem.DropDownItems.Clear();
                this.toolStripMenuItem5.DropDownItems.Clear();
                this.input_yddj_Load(null, null);
            }

        }

        /// <summary>
        /// Writes the chosen product and its package into the current row, refreshes the totals and
        /// moves the cursor to that row's 运费 cell. A current cell must exist.
        /// </summary>
        private void tmlb_Click(object sender, EventArgs e)
        {

            ToolStripMenuItem tm = (ToolStripMenuItem)sender;
            dg1.CurrentCell.OwningRow.Cells["货物名称"].Value = tm.Text;
            dg1.CurrentCell.OwningRow.Cells["包装"].Value = tm.Tag.ToString();
            getje();
            dg1.Focus();
            dg1.CurrentCell = dg1.CurrentCell.OwningRow.Cells["运费"];

        }


        /// <summary>
        /// Only sets 包装 and moves to 运费. When the first row changes, bzlx picks it up the next time
        /// getje runs.
        /// </summary>
        private void tm_Click(object sender, EventArgs e)
        {

            ToolStripMenuItem tm = (ToolStripMenuItem)sender;
            dg1.CurrentCell.OwningRow.Cells["包装"].Value = tm.Text;
            dg1.CurrentCell = dg1.CurrentCell.OwningRow.Cells["运费"];
        }




        /// <summary>
        /// The order of steps matters. Field checks run first. The queries, deletes and inserts
        /// then run inside one transaction, and the form closes or clears last. Every failure after
        /// the transaction starts rolls it back before returning.
        /// </summary>
        private void byes_Click(object sender, EventArgs e)
        {

            //保存
            if (byes.Enabled == false) { return; }



            // At least one row needs both a name and a non-zero count. Rows missing either are
            // skipped later when the lines are written.
            bool r = false;
            for (int j = 0; j < dg1.Rows.Count; j++)
            {
                if (lf.dgcell_c(dg1["货物名称", j]) != "" && lf.dgcell_n(dg1["件数", j]) != 0) { r = true; break; }
            }

            if (r == false) { MessageBox.Show("没有录入任何数据,无法保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); dg1.Focus(); return; }

            // Both stations must be chosen, and they must differ.
            if (fastfhz.bh == 0) { MessageBox.Show("发货站 不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); fastfhz.Focus(); return; }

            if (fastdhz.bh == 0) { MessageBox.Show("到货站 不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); fastdhz.Focus(); return; }


            if (fastdhz.bh == fastfhz.bh) { MessageBox.Show("发货站 和 到货站 不能相同!!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); fastdhz.Focus(); return; }

            // setdhz puts the station name derived from the waybill number into tydh.Tag, or
            // 没有对应编号 when none matches. The comparison only applies when an extraction expression
            // is set and the sending station is the one named in lf.set.编码提取_发货站名称, or that
            // setting is empty. Answering No returns to the station picker.
            setdhz();
            if (fastfhz.txt1.Text == lf.set.编码提取_发货站名称 || lf.set.编码提取_发货站名称 == "")
            {
                if (lf.set.到货站编码提取表达式 != "" && fastdhz.txt1.Text.Trim() != this.tydh.Tag.ToString())
                {
                    if (MessageBox.Show("根据 运单号 提取的 到货站 [" + this.tydh.Tag.ToString() + "],与录入的 [" + fastdhz.txt1.Text.Trim() + "] 不同,是否继续?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { fastdhz.Focus(); return; }
                }
            }
            // Layout "3" puts the cursor on 单号 instead of the waybill box.
            if (tydh.Text == "") { MessageBox.Show("运单号 不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); if (lf.set.界面布局设置 == "3") { tdh.Focus(); } else { tydh.Focus(); } return; }

            if (tdh.Text == "") { MessageBox.Show("单号 不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tdh.Focus(); return; }




            // Any type other than 自运 needs a transfer partner.
            if (rzy.Checked == false && fastzzz.bh == 0) { MessageBox.Show("本单非 自运,中转站 不能为空!!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); fastzzz.Focus(); return; }


            if (tshr.Text == "") { MessageBox.Show("收货人 不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tshr.Focus(); return; }

            // With 自运 and 回单付 or 现付未结 the sender must be named; with 已付 or 提付 the sender may stay
            // empty.
            if (rzy.Checked == true)
            {
                if (tfhr.Text == "")
                {
                    if (rhdf.Checked == true || rxfwj.Checked == true)
                    {
                        MessageBox.Show("类型为 自运,并且 为 回单付 或 现付未结,发货人不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        tfhr.Focus(); return;
                    }
                }
            }


            // Money rules: 代垫 must not exceed 代收, 代收 must be at least 0, freight must be at least
            // 0 (0 only after confirming), and 扣减 must be at least 0. For transfers, 本段运费 must lie
            // between 0 and the freight, so freight 100 with 本段运费 120 is refused.
            if (tddhk.getvalue() > tdshk.getvalue()) { MessageBox.Show("垫付货款 不应该大于 代收货款!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tddhk.Focus(); return; }
            if (tdshk.getvalue() < 0) { MessageBox.Show("代收货款 不能小于 0 !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tdshk.Focus(); return; }
            if (jesum < 0) { MessageBox.Show("运费 不能小于 0 !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            if (jesum == 0 && MessageBox.Show("运费 为 0 ,是否继续?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { return; }
            if (rzy.Checked == false && tbdyf.getvalue() < 0) { MessageBox.Show("本段运费 不应该小于0,请更改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tbdyf.Focus(); return; }

            if (rzy.Checked == false && tbdyf.getvalue() > jesum) { MessageBox.Show("本段运费 不应该大于 货物运费,请更改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tbdyf.Focus(); return; }
            if (tqtfy.getvalue() < 0) { MessageBox.Show("扣减费用 不能小于 0 !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tqtfy.Focus(); return; }



            // Codes are separated by '-'. mark collects the seen codes between dashes and starts
            // as "-", so "-code-" only matches whole codes. For "12-5-12", mark grows to "-12-",
            // then "-12-5-", then finds "-12-" and stops. "12--5" gives n1 = 2, because empty
            // pieces are skipped.
            string mark = "-";

            string[] ss1 = tzx1.Text.Trim().Split(new char[] { '-' });
            int n1 = 0;
            foreach (string s in ss1)
            {
                if (s.Trim() == "") continue;
                n1++;
                if (mark.Contains("-" + s + "-") == true) { MessageBox.Show("检查到重复的人员代号: " + s, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); tzx1.Focus(); return; }
                mark += s + "-";
            }



            // Same duplicate check and count for the 卸货 codes.
            mark = "-";
            string[] ss2 = tzx2.Text.Trim().Split(new char[] { '-' });
            int n2 = 0;
            foreach (string s in ss2)
            {
                if (s.Trim() == "") continue;
                n2++;
                if (mark.Contains("-" + s + "-") == true) { MessageBox.Show("检查到重复的人员代号: " + s, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); tzx2.Focus(); return; }
                mark += s + "-";
            }


            // Same duplicate check and count for the 装货 codes.
            mark = "-";
            string[] ss3 = tzx3.Text.Trim().Split(new char[] { '-' });
            int n3 = 0;
            foreach (string s in ss3)
            {
                if (s.Trim() == "") continue;
                n3++;
                if (mark.Contains("-" + s + "-") == true) { MessageBox.Show("检查到重复的人员代号: " + s, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); tzx3.Focus(); return; }
                mark += s + "-";
            }

            // One command object is reused for every statement below, and each statement runs on
            // lf.conis inside this serializable transaction.
            db_class db = new db_class("select * from ckb");

            System.Data.SqlClient.SqlTransaction trans = lf.conis.BeginTransaction(IsolationLevel.Serializable);

            db.cmd.Transaction = trans;
            int m = 0;
            if (this.bh != 0)
            {
                // The stored timeid must match the one read when the form opened. A different
                // value means the record changed in the meantime, and the save is abandoned. A
                // null result from the lookup also aborts.
                m = this.bh;
                db.cmd.CommandText = "select timeid from tyd where bh=" + this.bh.ToString();
                string ostring1 = db.GetOneString("-1");
                if (ostring1 == null) { trans.Rollback(); return; }

                if (dvqkb.Table.Rows[0]["timeid"].ToString() != ostring1)
                {
                    trans.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); return;
                }



                // An edit replaces the record. The header delete must hit exactly one row, while
                // the line delete only treats -2 as failure, so deleting zero lines is fine. The
                // new rows reuse the same number m.
                db.cmd.CommandText = "delete from tyd where bh=" + bh.ToString();
                if (db.GetRunRowNum() != 1) { trans.Rollback(); MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                db.cmd.CommandText = "delete from tydmx where bh=" + bh.ToString();
                if (db.GetRunRowNum() == -2) { trans.Rollback(); MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }





            }//bh!=0
            // The edited record's old header was deleted above, so it does not count against
            // itself here. A duplicate waybill number on the same date only needs confirmation.
            db.cmd.CommandText = "select count(bh)  from tyd where ydh=@ydh and rq='" + this.drq.Value.ToShortDateString() + "'";
            db.cmd.Parameters.Clear();
            db.add("ydh", tydh.Text);
            string s1 = db.GetOneString("-1");
            if (s1 != "0")
            {
                if (System.Windows.Forms.MessageBox.Show("当天存在重复 运单号,是否继续?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { trans.Rollback(); tydh.Focus(); return; }

            }


            // A duplicate 单号 on the same date and at the same destination is refused outright.
            db.cmd.CommandText = "select count(bh)  from tyd where dh=" + this.tdh.getvalue() + " and rq='" + this.drq.Value.ToShortDateString() + "' and dhz=" + this.fastdhz.bh.ToString();
            s1 = db.GetOneString("-1");
            if (s1 != "0")
            {
                trans.Rollback();
                MessageBox.Show("当天存在重复 单号,无法保存！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); tdh.Focus(); return;
            }




            // A new record takes the highest stored number plus one, read inside the transaction;
            // a maximum of 120 gives 121.
            if (bh == 0)
            {
                db.cmd.CommandText = "select max(bh) as bh from tyd";
                s1 = db.GetOneString("0");
                if (s1 == null) { trans.Rollback(); MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                m = int.Parse(s1) + 1;

            }

            // When lf.zcmis differs from lf.zcm, numbers above the fixed cap are refused.
            if (lf.zcmis != lf.zcm && m > 40000) { trans.Rollback(); MessageBox.Show("本软件为未注册版本!目前运单数超过40000份,无法保存,请与软件供应商联系!\n\ncaltalia www.softvendor.example", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }



            // The parameter names match the columns, and all values are bound below.
            db.cmd.CommandText = @"INSERT into tyd (bh, rq, ydh, dh, fhz, dhz, shd, dzzz, fhr, shr, fhrdh, shrdh, fkfs, ydlx, yfje, zzz,
                                                        bdyf, qhd, dshk, ddhk, bjf, kpr, bz, zzje, fhrje, timeid, czy, slsum, hwmc, 
                                                        snyf, hkje, qtfy, zzf, shyf, fhje, fzpc, dzpc, bzlx,ddbh,gysjzbh,qhrq,fhrjzbh,kj,fhrdz,shrdz,thfs,
                                                        zx1,zx2,zx3,rs1,rs2,rs3) 
                                                values (@bh, @rq, @ydh, @dh, @fhz, @dhz, @shd, @dzzz, @fhr, @shr, @fhrdh, @shrdh, @fkfs, @ydlx, @yfje, @zzz,
                                                        @bdyf, @qhd, @dshk, @ddhk, @bjf, @kpr, @bz, @zzje, @fhrje, @timeid, @czy, @slsum, @hwmc,
                                                        @snyf, @hkje, @qtfy, @zzf, @shyf, @fhje, @fzpc, @dzpc, @bzlx,@ddbh,@gysjzbh,@qhrq,@fhrjzbh,@kj,@fhrdz,@shrdz,@thfs,
                                                        @zx1,@zx2,@zx3,@rs1,@rs2,@rs3)";


            db.cmd.Parameters.Clear();
            db.add("bh", m); db.add("rq", this.drq.Value.ToShortDateString());
            db.add("ydh", this.tydh.Text); db.add("dh", this.tdh.getvalue());
            db.add("fhz", this.fastfhz.bh); db.add("dhz", this.fastdhz.bh);
            db.add("shd", this.fastshd.bh);
            db.add("dzzz", this.fastdzzz.bh);
            db.add("fhr", this.tfhr.Text); db.add("fhrdh", this.tfhrdh.Text);
            db.add("shr", this.tshr.Text); db.add("shrdh", this.tshrdh.Text);

            // The codes match the constructor's switches. fkfs falls back to 4 when none of the
            // first three buttons is checked, ydlx falls back to 3, and thfs falls back to an
            // empty string.
            db.add("fkfs", ryf.Checked ? 1 : rtf.Checked ? 2 : rhdf.Checked ? 3 : 4);
            db.add("ydlx", rzy.Checked ? 1 : rzr.Checked ? 2 : 3);
            db.add("thfs", rzt.Checked ? "1" : rsh.Checked ? "2" : rqt.Checked ? "3" : "");
            // For 转入 with any payment except 提付, the stored yfje is 本段运费 instead of the grid
            // total. This overwrites jesum itself; the getje inside clear() after a new save
            // recomputes it.
            if (rzr.Checked == true && rtf.Checked == false) { jesum = this.tbdyf.getvalue(); }
            db.add("yfje", jesum);


            // For 自运, the transfer fields are stored as 0 whatever the boxes show.
            db.add("zzz", this.rzy.Checked ? 0 : this.fastzzz.bh);
            db.add("zzje", this.rzy.Checked ? 0 : this.tdsdf.getvalue());
            db.add("bdyf", this.rzy.Checked ? 0 : this.tbdyf.getvalue()); db.add("qhd", chqhd.Checked ? 1 : 0);

            db.add("dshk", this.tdshk.getvalue()); db.add("ddhk", this.tddhk.getvalue());
            db.add("bjf", this.tbjf.getvalue());


            db.add("kpr", this.fastkpr.bh);
            db.add("bz", this.tbz.Text.Trim());

            db.add("snyf", this.tsnyf.getvalue());
            db.add("hkje", this.thkje.getvalue());
            db.add("qtfy", this.tqtfy.getvalue());
            db.add("zzf", this.tzzf.getvalue()); db.add("shyf", this.tshyf.getvalue());
            db.add("fhje", this.tfhje.getvalue());
            db.add("fzpc", this.tfzpc.getvalue());
            db.add("dzpc", this.tdzpc.getvalue());

            db.add("bzlx", this.bzlx);
            db.add("ddbh", this.ddbhis);
            db.add("gysjzbh", this.gysjzbhis);
            // A new record stores 0 for qhrq; an edit keeps the loaded date.
            if (bh == 0) { db.add("qhrq", 0); } else { db.add("qhrq", this.qhrq.ToShortDateString()); }

            // The deduction reason is only stored when a deduction amount is entered.
            db.add("fhrjzbh", this.fhrjzbhis); db.add("kj", tqtfy.getvalue() == 0 ? "" : this.ckj.Text.Trim());

            // Sender balance: for 自运 with 提付 it is freight minus 代收, for 自运 with any other payment
            // it is minus 代收, and for transfers it is 0. With freight 300 and 代收 1000, 提付 gives
            // -700 and 已付 gives -1000.
            decimal fhrje = 0;
            if (rzy.Checked == true)
            {
                if (rtf.Checked == true)
                {
                    fhrje = jesum - tdshk.getvalue();
                }
                else
                {
                    fhrje = 0 - tdshk.getvalue();
                }

            }
            db.add("fhrje", fhrje);
            // A fresh timeid is written, so the next edit's concurrency check compares against
            // this save.
            db.add("timeid", lf.GetTimeId());
            db.add("czy", lf.czybh);



            // slsum comes from getje, and rs1 to rs3 come from the code counts above.
            db.add("slsum", slsum); db.add("hwmc", this.thwmc.Text);
            db.add("fhrdz", this.tfhrdz.Text); db.add("shrdz", this.tshrdz.Text);

            db.add("zx1", tzx1.Text.Trim()); db.add("zx2", tzx2.Text.Trim()); db.add("zx3", tzx3.Text.Trim()); db.add("rs1", n1);
            db.add("rs2", n2); db.add("rs3", n3);

            if (db.GetRunRowNum() != 1) { trans.Rollback(); MessageBox.Show("写单据汇总表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            // ord numbers only the lines actually written, so filled rows 1 and 3 become ord 1 and
            // 2.
            int hao = 1;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string hw = lf.dgcell_c(dg1["货物名称", i]);
                string bz = lf.dgcell_c(dg1["包装", i]);
                decimal s = lf.dgcell_n(dg1["件数", i]);
                decimal je = lf.dgcell_n(dg1["运费", i]);
                string tj = lf.dgcell_c(dg1["重量_体积", i]);
                if (hw == "" || s == 0) continue;


                db.cmd.Parameters.Clear();
                db.add("bh", m); db.add("sl", s); db.add("hwmc", hw);
                db.add("je", je); db.add("bz", bz); db.add("tj", tj); db.add("ord", hao);
                db.cmd.CommandText = @"INSERT into tydmx (bh,hwmc,sl,je,ord,bz,tj) 
                                                         values (@bh,@hwmc,@sl,@je,@ord,@bz,@tj)";
                if (db.GetRunRowNum() != 1) { trans.Rollback(); MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                hao++;


            }

            // lf.edit = 1 marks that data changed.
            trans.Commit();
            lf.edit = 1;

            //保存完成
            if (bh != 0)
            {
                // An edit closes the form after saving.
                MessageBox.Show("修改单据成功,请刷新查询窗口!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.Close(); return;
            }







            // A new entry clears the per-shipment fields for the next one. It keeps the date, the
            // waybill box, the stations, the receiving point, the issuer and the worker codes.
            clear();








            // The settings 否, 导出表格 and 直接打印 give a message, an export or a print of number m; any
            // other value does nothing.
            if (lf.set.录入完成是否打印 == "否") { MessageBox.Show("保存单据成功! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); }
            if (lf.set.录入完成是否打印 == "导出表格") { lf.PrintYD(m, "托运单格式", false, this); }
            if (lf.set.录入完成是否打印 == "直接打印") { lf.PrintYD(m, "托运单格式", true, this); }


        }

        /// <summary>
        /// Shared by all seven payment and type buttons. It fires both for the button losing the
        /// check and for the one gaining it, so both get styled. 自运 disables the transfer fields,
        /// and 转入 or 转出 enables them.
        /// </summary>
        private void rxf_CheckedChanged(object sender, EventArgs e)
        {

            RadioButton r = sender as RadioButton;
            if (r.Checked)
            {
                r.ForeColor = Color.Blue;

                r.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold);
                if (r == this.rzy)
                {
                    this.fastzzz.Enabled = false;
                    tbdyf.Enabled = false;
                    tdsdf.Enabled = false;
                    lab23.Enabled = false;
                    lab24.Enabled = false;
                }

                if (r == this.rzr || r == this.rzc)
                {
                    this.fastzzz.Enabled = true;
                    tbdyf.Enabled = true;
                    tdsdf.Enabled = true;
                    lab23.Enabled = true;
                    lab24.Enabled = true;
                }
            }
            else { r.ForeColor = Color.Black; r.Font = new System.Drawing.Font("宋体", 11F); }


            getje();

            // Default 代收代付 for each case, with freight F and 代收 D: 转入 with any payment except 提付
            // gives F - D, 转入 with 提付 gives -D, 转出 with 提付 gives D, and 转出 otherwise gives D - F.
            // For example, 转入 with 已付, F 200 and D 50 gives 150, and tdsdf_TextChanged then sets
            // 本段运费 to 150 + 50 + 0 = 200.
            if (this.rtf.Checked == false && rzr.Checked == true) { tdsdf.Text = (jesum - this.tdshk.getvalue()).ToString(); }

            if (this.rtf.Checked == true && rzr.Checked == true) { tdsdf.Text = (0 - this.tdshk.getvalue()).ToString(); }
            if (this.rtf.Checked == true && rzc.Checked == true) { tdsdf.Text = this.tdshk.getvalue().ToString(); }
            if (this.rtf.Checked == false && rzc.Checked == true) { tdsdf.Text = (tdshk.getvalue() - jesum).ToString(); }
            tdsdf_TextChanged(null, null);




        }

        /// <summary>
        /// Records which column is being edited for the key filter, and hooks the handlers only on
        /// the first call, as Tchis guards.
        /// </summary>
        private void dg1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            this.Tchange = e.Control as TextBox;
            Tchange.ImeMode = ImeMode.Hangul;

            this.cname = dg1.Columns[dg1.CurrentCell.ColumnIndex].Name;


            if (this.Tchange != null && this.Tchis == 0)
            {
                this.Tchange.TextChanged += new EventHandler(Tchange_TextChanged);
                this.Tchange.KeyPress += new KeyPressEventHandler(Tchange_KeyPress);
                this.Tchis = 1;
            }
        }

        /// <summary>
        /// Each key is first passed through lf.quanbianban, and backspace is always allowed. The
        /// limits depend on the column: 件数 takes digits only, and 运费 takes digits and one point.
        /// </summary>
        private void Tchange_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = lf.quanbianban(e.KeyChar);
            if (e.KeyChar == 8) { return; }
            //判断 输入是否合法



            if (this.cname == "") { return; }

            string s = this.Tchange.Text.Trim();


            if (this.cname == "件数")
            {
                if (Char.IsDigit(e.KeyChar) == false && e.KeyChar != 8) { e.Handled = true; }
                // When the whole text is selected, the key replaces it, so the length and point
                // checks are skipped.
                if (Tchange.SelectionLength == s.Length) { return; }
                // Once the text is longer than 8 characters, every further key is blocked.
                if (s.Length > 8) { e.Handled = true; }
                if (e.KeyChar == '.' && s.IndexOf('.') > -1) { e.Handled = true; }

            }

            if (this.cname == "运费")
            {
                if (Char.IsDigit(e.KeyChar) == false && e.KeyChar != 8 && e.KeyChar != '.') { e.Handled = true; }
                if (Tchange.SelectionLength == s.Length) { return; }
                if (s.Length > 8) { e.Handled = true; }
                if (e.KeyChar == '.' && s.IndexOf('.') > -1) { e.Handled = true; }
                int f = s.IndexOf('.');
                // With the caret after the point, Substring(f) of "12.34" is ".34", length 3, so a
                // third decimal is refused; ".3" still accepts one more digit.
                if (f > -1 && Tchange.SelectionStart > f && s.Substring(f).Length > 2) { e.Handled = true; }

            }




        }

        /// <summary>
        /// Copies the text into the cell while editing is still going on, so getje sees it at once.
        /// It then recomputes 代收代付 from 本段运费.
        /// </summary>
        private void Tchange_TextChanged(object sender, EventArgs e)
        {

            this.cname = dg1.Columns[dg1.CurrentCell.ColumnIndex].Name;
            string s = this.Tchange.Text.Trim();
            this.dg1.CurrentCell.Value = s;





            getje();
            this.tbdyf_TextChanged(null, null);

        }

        /// <summary>
        /// With no goods names yet, the cursor starts at the first cell.
        /// </summary>
        private void dg1_Enter(object sender, EventArgs e)
        {
            dg1.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;

            if (thwmc.Text == "") { dg1.CurrentCell = dg1[0, 0]; }

        }

        /// <summary>
        /// Uses a silver selection colour while focus is elsewhere.
        /// </summary>
        private void dg1_Leave(object sender, EventArgs e)
        {

            dg1.DefaultCellStyle.SelectionBackColor = Color.Silver;

        }


        /// <summary>
        /// Sums every row, with blanks counting as 0. thwmc joins all names with spaces and is then
        /// trimmed, so "A", "", "B" gives "A  B". tjeall is the freight plus 代收. The call to
        /// tdsdf_TextChanged makes 本段运费 follow the new freight.
        /// </summary>
        public void getje()
        {
            slsum = 0; jesum = 0;
            string mc = "";

            this.bzlx = lf.dgcell_c(dg1["包装", 0]);
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                mc += " " + lf.dgcell_c(dg1["货物名称", i]);
                slsum += lf.dgcell_n(dg1["件数", i]);
                jesum += lf.dgcell_n(dg1["运费", i]);

            }
            this.tdsdf_TextChanged(null, null);
            this.thwmc.Text = mc.Trim();

            this.tjeall.Text = (jesum + tdshk.getvalue()).ToString();
        }

        /// <summary>
        /// Setting tbdyf.Text fires tbdyf_TextChanged, which returns while Tag is "1"; without this
        /// guard the two handlers would keep setting each other. Let D be 代收, P the freight under
        /// 提付 (else 0), and X 代收代付. Then 转入 gives 本段运费 X + D + P, 转出 gives D + P - X, and 自运 gives
        /// 0. For example, 转出 with 提付, freight 300, D 100 and X 150 gives 250.
        /// </summary>
        private void tdsdf_TextChanged(object sender, EventArgs e)
        {

            if (this.Tag.ToString() == "1") return;
            decimal s2 = 0, je1 = 0, je2 = 0, s1 = 0;
            s1 = this.tdshk.getvalue();

            if (this.rtf.Checked == true) { je1 = this.jesum; }
            if (this.rzr.Checked == true || rzc.Checked == true)
            {
                je2 = tdsdf.getvalue();
            }

            if (this.rzr.Checked == true) { s2 = je2 + s1 + je1; }


            if (this.rzc.Checked == true) { s2 = s1 + je1 - je2; }

            this.Tag = "1";
            this.tbdyf.Text = s2.ToString();
            this.Tag = "0";

        }

        /// <summary>
        /// First recomputes 代收代付 from the current 本段运费, then getje rebuilds 本段运费 from that. The two
        /// formulas are inverses, so 本段运费 stays the same and 代收代付 absorbs the change in 代收.
        /// </summary>
        private void tdshk_TextChanged(object sender, EventArgs e)
        {
            tbdyf_TextChanged(null, null);
            getje();
        }

        /// <summary>
        /// Inverse of tdsdf_TextChanged: 转入 gives 代收代付 as 本段运费 - D - P, 转出 gives D - 本段运费 + P, and
        /// 自运 gives 0. The guard only tests for "1", so resetting Tag to either "" or "0"
        /// re-enables both handlers.
        /// </summary>
        private void tbdyf_TextChanged(object sender, EventArgs e)
        {

            if (this.Tag.ToString() == "1") return;
            decimal je2 = 0, je1 = 0, je3 = 0, s1 = 0;
            s1 = this.tdshk.getvalue();
            if (this.rtf.Checked == true) { je2 = this.jesum; }




            if (this.rzr.Checked == true || rzc.Checked == true) { je1 = tbdyf.getvalue(); }





            if (this.rzr.Checked == true) { je3 = je1 - s1 - je2; }

            if (this.rzc.Checked == true) { je3 = s1 - je1 + je2; }
            this.Tag = "1";
            this.tdsdf.Text = je3.ToString();
            this.Tag = "";

        }


        private void bno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control does. F1 jumps to the 接货
        /// codes, and other keys are matched by name against lf.set.
        /// </summary>
        private void input_yddj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) { this.tzx1.Focus(); }

            if (e.KeyCode.ToString() == lf.set.运单录入_签回单) { chqhd.Checked = !chqhd.Checked; }
            // The payment key cycles 已付, 提付, 回单付, 现付未结 and back to 已付, skipping 回单付 while it is
            // hidden. The key is ignored while the deduction box has focus.
            if (e.KeyCode.ToString() == lf.set.运单录入_付款方式)
            {
                if (ckj.Focused == true) { return; }
                if (rhdf.Visible == true)
                {
                    if (ryf.Checked)
                    {
                        rtf.Checked = true;
                    }
                    else if (rtf.Checked)
                    {
                        rhdf.Checked = true;
                    }
                    else if (rhdf.Checked)
                    {
                        rxfwj.Checked = true;
                    }
                    else if (rxfwj.Checked)
                    {
                        ryf.Checked = true;
                    }
                }
                else
                {
                    if (ryf.Checked)
                    {
                        rtf.Checked = true;
                    }
                    else if (rtf.Checked)
                    {
                        rxfwj.Checked = true;
                    }
                    else if (rxfwj.Checked)
                    {
                        ryf.Checked = true;
                    }
                }
            }

            // The type key cycles 自运, 转入, 转出 and back to 自运, and moves to the transfer picker
            // whenever a transfer type is chosen.
            if (e.KeyCode.ToString() == lf.set.运单录入_运单类型 && rzy.Visible == true)
            {
                if (rzy.Checked == true)
                {
                    rzr.Checked = true; fastzzz.Focus();

                }
                else if (rzr.Checked == true)
                {
                    rzc.Checked = true; fastzzz.Focus();
                }
                else
                {
                    rzy.Checked = true;
                }
            }

            // The pickup key cycles 自提, 送货, 其他 and back to 自提, but only while its group is
            // visible.
            if (e.KeyCode.ToString() == lf.set.运单录入_提货方式 && rzt.Visible == true)
            {
                if (rzt.Checked == true) { rsh.Checked = true; }
                else if (rsh.Checked == true) { rqt.Checked = true; }
                else if (rqt.Checked == true) { rzt.Checked = true; }
            }

            if (e.KeyCode.ToString() == lf.set.运单录入_代收货款) { tdshk.Focus(); }

            // Sending F4 opens the drop-down list of the focused ComboBox.
            if (e.KeyCode.ToString() == lf.set.运单录入_扣减费用) { if (ckj.Visible == false) { return; } ckj.Focus(); SendKeys.Send("{F4}"); }
            if (e.KeyCode.ToString() == lf.set.运单录入_保存) { byes_Click(null, null); }
            if (e.KeyCode.ToString() == lf.set.运单录入_备注) { tbz.Focus(); }
            if (e.KeyCode.ToString() == lf.set.运单录入_开票人) { fastkpr.Focus(); }
            if (e.KeyCode.ToString() == lf.set.运单录入_到站) { fastdhz.Focus(); }
            if (e.KeyCode.ToString() == lf.set.运单录入_运单号) { tydh.Focus(); }
        }

        /// <summary>
        /// Bold blue when ticked and plain black when not, matching the radio button styling.
        /// </summary>
        private void chqhd_CheckedChanged(object sender, EventArgs e)
        {

            if (chqhd.Checked)
            {
                chqhd.ForeColor = Color.Blue;
                chqhd.Font = new System.Drawing.Font("宋体", 12F, FontStyle.Bold);
            }
            else
            {
                chqhd.ForeColor = Color.Black;
                chqhd.Font = new System.Drawing.Font("宋体", 11F);
            }
        }

        /// <summary>
        /// Resets the per-shipment values and sets the radios to 提付, 自运 and 自提, then rebuilds the
        /// grid rows and totals.
        /// </summary>
        private void clear()
        {
            tdh.Text = "";

            tfhr.Text = "";
            tfhrdh.Text = "";

            tshr.Text = "";
            tshrdh.Text = "";



            fastdzzz.clear();
            fastzzz.clear();
            tsnyf.Text = ""; thkje.Text = "";
            tqtfy.Text = ""; tfzpc.Text = "";
            tbjf.Text = "";
            tzzf.Text = ""; tshyf.Text = ""; tfhje.Text = "";
            tdzpc.Text = "";
            tddhk.Text = ""; tdshk.Text = "";
            tbz.Text = ""; 



            tfhrdz.Text = "";
            tshrdz.Text = "";

            chqhd.Checked = false;

            rtf.Checked = true;
            rzy.Checked = true;
            rzt.Checked = true;
       

            dg1.Rows.Clear();
            dg1.Rows.Add(3);
            getje();

            // Layout "3" again keeps two rows and starts at the destination picker.
            if (lf.set.界面布局设置 == "3") { dg1.Rows.Remove(dg1.Rows[2]); fastdhz.Focus(); } else { tydh.Focus(); }





        }

        /// <summary>
        /// The text after the last '-' becomes the first row's count, so "A12-5" gives 5. A dash in
        /// first position is ignored, because a must be above 0. The optional code lookups then run
        /// as the settings select.
        /// </summary>
        private void tydh_Leave(object sender, EventArgs e)
        {

            string ydh = this.tydh.Text.Trim();
            int a = ydh.LastIndexOf('-');
            if (a > 0)
            {
                string b = ydh.Substring(a + 1);
                dg1["件数", 0].Value = b;

            }
            if (lf.set.收货点编码提取方式 == "数值") { setshd(); }
            if (lf.set.收货点编码提取方式 == "包含") { setshdbm(); }
            if (lf.set.开票人编码提取 == "是") { setkprbm(); }



        }
        /// <summary>
        /// Takes the first run of letters in the waybill number ("AB123" gives "AB") and selects
        /// the issuer whose 编码 equals it. The first match wins, rows with an empty code are
        /// skipped, and no match clears the picker.
        /// </summary>
        private void setkprbm()
        {
            DataTable dt = fastkpr.dvis.Table;



            bool f = false;





            string szm = System.Text.RegularExpressions.Regex.Match(tydh.Text, @"([A-Za-z]+)").Groups[1].Value;




            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string s1 = dt.Rows[i]["编码"].ToString().Trim();

                if (s1 == "") continue;

                if (s1 == szm)
                {
                    fastkpr.SetValue(dt.Rows[i]["姓名"].ToString());
                    ok = true;

                    return;

                }
            }

            if (f == false)
            {
                fastkpr.clear();
            }

        }



        /// <summary>
        /// Takes the same letter prefix and matches it against the receiving points' 拼音 column. A
        /// match selects by 名称; no match clears the picker.
        /// </summary>
        private void setshdbm()
        {
            DataTable dt = fastshd.dvis.Table;

            bool f = false;





            string szm = System.Text.RegularExpressions.Regex.Match(tydh.Text, @"([A-Za-z]+)").Groups[1].Value;




            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string s1 = dt.Rows[i]["拼音"].ToString().Trim();

                if (s1 == "") continue;

                if (s1 == szm)
                {
                    fastshd.SetValue(dt.Rows[i]["名称"].ToString());
                    ok = true;

                    return;

                }
            }

            if (f == false)
            {
                fastshd.clear();
            }

        }





        /// <summary>
        /// Runs only when the sending station is the configured one (or no station is configured)
        /// and the expression is not empty. Group 1 of the match is parsed as a number. It is
        /// compared with rows whose 拼音 reads "ddd-ddd" as an inclusive range, so "100-199" covers
        /// 150. Other rows are skipped, and the first range that fits is selected.
        /// </summary>
        private void setshd()
        {
            if (lf.set.编码提取_发货站名称 != "" && fastfhz.txt1.Text != lf.set.编码提取_发货站名称) { return; }
            if (lf.set.收货点编码提取表达式 == "") { return; }

            string szm = System.Text.RegularExpressions.Regex.Match(tydh.Text.Trim(), lf.set.收货点编码提取表达式).Groups[1].Value;
            if (szm == "") { fastshd.clear(); return; }


            int sz = int.Parse(szm);

            DataTable dt = fastshd.dvis.Table;
            bool f = false;


            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string s1 = System.Text.RegularExpressions.Regex.Match(dt.Rows[i]["拼音"].ToString(), @"^([0-9]{3})\-([0-9]{3})$").Groups[1].Value;
                string s2 = System.Text.RegularExpressions.Regex.Match(dt.Rows[i]["拼音"].ToString(), @"^([0-9]{3})\-([0-9]{3})$").Groups[2].Value;
                if (s1 == "" || s2 == "") continue;
                int sz1 = int.Parse(s1);
                int sz2 = int.Parse(s2);




                if (sz >= sz1 && sz <= sz2)
                {
                    fastshd.SetValue(dt.Rows[i]["名称"].ToString());
                    f = true;
                    return;

                }
            }

            if (f == false)
            {
                fastshd.clear();
            }
        }

        /// <summary>
        /// Tag starts as 没有对应编号. It changes to a station's 名称 only when group 1 of the expression
        /// exactly equals that station's 拼音.
        /// </summary>
        private void setdhz()
        {
            this.tydh.Tag = "没有对应编号";
            if (lf.set.到货站编码提取表达式 == "") { return;  }

            string szm = System.Text.RegularExpressions.Regex.Match(tydh.Text.Trim(), lf.set.到货站编码提取表达式).Groups[1].Value;
            if (szm == "") return;

            DataTable dt = fastdhz.dvis.Table;
     

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string s1 = dt.Rows[i]["拼音"].ToString();
                
                if (s1 == "") continue;
                if (szm == s1)
                {
                    this.tydh.Tag = dt.Rows[i]["名称"].ToString();
                    
                    return;

                }
            }


        }


        /// <summary>
        /// The right-click menu follows the column: package types on 包装, and the product tree on
        /// every other column.
        /// </summary>
        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.dg1.ImeMode = ImeMode.Hangul;

            dg1.ContextMenuStrip = null;
            if (dg1.CurrentCell.OwningColumn.Name == "包装")
            {
                dg1.ContextMenuStrip = mbzlx; return;
            }
            else
            {
                dg1.ContextMenuStrip = mhwmc; return;
            }

        }

        private void mbzlx_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Used by both 添加 items in the customer menus. After a save in editkh, all menus are
        /// rebuilt through Load.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            editkh f1 = new editkh();
            if (f1.ok) { f1.ShowDialog(); } else { f1.Close(); }

            if (lf.edit != 0)
            {
                this.选择客户ToolStripMenuItem.DropDownItems.Clear();
                this.toolStripMenuItem5.DropDownItems.Clear();
                this.mbzlx.Items.Clear();
                this.mhwmc.Items.Clear();
                this.input_yddj_Load(null, null);
            }
        }

        /// <summary>
        /// Each picker closes the input method on entry when its setting is 关闭.
        /// </summary>
        private void fastzzz_Enter(object sender, EventArgs e)
        {
            if (lf.set.输入法状态_中转选择 == "关闭")
            {
                fastzzz.txt1.imeclose = true;
            }
        }

        private void fastdzzz_Enter(object sender, EventArgs e)
        {
            if (lf.set.输入法状态_到站中转 == "关闭")
            {
                fastdzzz.txt1.imeclose = true;
            }
        }

        private void fastdhz_Enter(object sender, EventArgs e)
        {
            if (lf.set.输入法状态_到站 == "关闭")
            {
                fastdhz.txt1.imeclose = true;
            }
        }

        private void fastfhz_Enter(object sender, EventArgs e)
        {
            if (lf.set.输入法状态_发站 == "关闭")
            {
                fastfhz.txt1.imeclose = true;
            }
        }

        private void fastkpr_Enter(object sender, EventArgs e)
        {
            if (lf.set.输入法状态_开票人 == "关闭")
            {
                fastkpr.txt1.imeclose = true;
            }
        }

        private void fastshd_Enter(object sender, EventArgs e)
        {
            if (lf.set.输入法状态_收货点 == "关闭")
            {
                fastshd.txt1.imeclose = true;
            }
        }

        private void tydh_Enter(object sender, EventArgs e)
        {
            if (lf.set.输入法状态_运单号 == "关闭")
            {
                tydh.ImeMode = ImeMode.Close;
            }
        }

        /// <summary>
        /// Shared by both phone boxes, and sets both of them at once.
        /// </summary>
        private void tshrdh_Enter(object sender, EventArgs e)
        {
            if (lf.set.输入法状态_电话 == "关闭")
            {
                tfhrdh.ImeMode = ImeMode.Close;
                tshrdh.ImeMode = ImeMode.Close;
            }
        }

        /// <summary>
        /// Writes one ydwz row for each top-level control, holding position, size, visibility, font
        /// size, tab order and text, all in one transaction. Any failed insert rolls everything
        /// back. Controls inside the group boxes are not written.
        /// </summary>
        private void 保存位置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            db_class db = new db_class("delete from ydwz where 标识='1'");
            System.Data.SqlClient.SqlTransaction trans = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            db.cmd.Transaction = trans;
            if (db.GetRunRowNum() == -2) { trans.Rollback(); MessageBox.Show("写数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }




            for (int i = 0; i < this.Controls.Count; i++)
            {
                string n = this.Controls[i].Name;
                int t = this.Controls[i].Top;
                int l = this.Controls[i].Left;
                int w = this.Controls[i].Width;
                int h = this.Controls[i].Height;
                int vi = this.Controls[i].Visible ? 1 : 0;
                decimal size = decimal.Parse(this.Controls[i].Font.Size.ToString());
                int tab = this.Controls[i].TabIndex;
                string text = this.Controls[i].Text;
                db.cmd.CommandText = "insert into ydwz (标识,名称,上,左,宽,高,隐藏,字号,顺序,文本) values (@bs,@mc,@top,@left,@width,@height,@visible,@size,@tab,@text)";
                db.cmd.Parameters.Clear();
                db.add("bs", "2"); db.add("mc", n); db.add("left", l); db.add("top", t);
                db.add("width", w); db.add("height", h); db.add("visible", vi); db.add("size", size); db.add("tab", tab);
                db.add("text", text);
                if (db.GetRunRowNum() != 1) { trans.Rollback(); MessageBox.Show("写数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            }


            trans.Commit();
            MessageBox.Show("保存成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Reads ydwz.set as an Excel 8.0 workbook through Jet OLE DB, taking the rows of sheet
        /// ydwz whose 标识 equals the layout setting. Each row names a top-level control and sets its
        /// Top, Left, Width, TabIndex, visibility ("1" shows it) and Text; the date picker's text
        /// is left alone. Height and font size are stored by the save but not applied here.
        /// </summary>
        private void 调入位置1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string s = "ydwz.set";


            System.Data.OleDb.OleDbConnection myOleDbConnection;
            myOleDbConnection = new System.Data.OleDb.OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + s + @";Extended Properties=Excel 8.0;");
            myOleDbConnection.Open();
            System.Data.OleDb.OleDbDataAdapter myData = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM [ydwz$] where 标识=?", myOleDbConnection);
            myData.SelectCommand.Parameters.AddWithValue("?", lf.set.界面布局设置);
            System.Data.OleDb.OleDbCommandBuilder ss = new System.Data.OleDb.OleDbCommandBuilder(myData);
            DataSet myDataSet = new DataSet();
            myData.Fill(myDataSet, "ExcelInfo");
            System.Data.DataView odv = new DataView(myDataSet.Tables[0]);
            myOleDbConnection.Close();

            if (odv == null) { MessageBox.Show("读数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            for (int i = 0; i < odv.Table.Rows.Count; i++)
            {
                string n = odv.Table.Rows[i]["名称"].ToString();

                this.Controls[n].Top = int.Parse(odv.Table.Rows[i]["上"].ToString());
                this.Controls[n].Left = int.Parse(odv.Table.Rows[i]["左"].ToString());
                this.Controls[n].Width = int.Parse(odv.Table.Rows[i]["宽"].ToString());
                this.Controls[n].Visible = odv.Table.Rows[i]["隐藏"].ToString() == "1" ? true : false;
                this.Controls[n].TabIndex = int.Parse(odv.Table.Rows[i]["顺序"].ToString());
                if (n != "drq")
                {
                    this.Controls[n].Text = odv.Table.Rows[i]["文本"].ToString();


                }


            }
        }

        /// <summary>
        /// lf.set.电话号码位数限制 lists the allowed lengths in brackets, such as "[7][11]". "[0]" turns
        /// the check off, and an empty box passes. Any other length asks the user, and No keeps
        /// focus in the box.
        /// </summary>
        private void tshrdh_Validating(object sender, CancelEventArgs e)
        {
            if (lf.set.电话号码位数限制.Contains("[0]")) { return; }
            int l = this.tshrdh.Text.Trim().Length;
            if (l == 0) { return; }
            if (lf.set.电话号码位数限制.Contains("[" + l + "]")) { return; }
            if (MessageBox.Show("电话号码位数不对,是否继续?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                e.Cancel = true;
                if (fastdhz.bh == 0) { fastdhz.fast_Leave(null, null); }
            }


        }

        /// <summary>
        /// The same length check for the sender's phone.
        /// </summary>
        private void tfhrdh_Validating(object sender, CancelEventArgs e)
        {
            if (lf.set.电话号码位数限制.Contains("[0]")) { return; }
            int l = this.tfhrdh.Text.Trim().Length;
            if (l == 0) { return; }
            if (lf.set.电话号码位数限制.Contains("[" + l + "]")) { return; }
            if (MessageBox.Show("电话号码位数不对,是否继续?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.No) { e.Cancel = true; }
        }

        /// <summary>
        /// A non-zero deduction overwrites the remark with the reason followed by the amount text,
        /// so reason X and amount 20 give "X20". Changing the reason runs this again.
        /// </summary>
        private void tqtfy_TextChanged(object sender, EventArgs e)
        {
            if (ckj.Visible == false) { return; }
            if (this.tqtfy.getvalue() != 0)
            {
                this.tbz.Text = this.ckj.Text.Trim() + this.tqtfy.Text;
            }
        }





        private void tbz_Enter(object sender, EventArgs e)
        {
           


        }

        private void ckj_SelectedIndexChanged(object sender, EventArgs e)
        {
            tqtfy_TextChanged(null,null);
        }

        /// <summary>
        /// While the waybill box is out of the Tab order, it mirrors 单号.
        /// </summary>
        private void tdh_TextChanged(object sender, EventArgs e)
        {
            if (tydh.TabStop == false) { tydh.Text = tdh.Text; }
        }

        /// <summary>
        /// Fills in phone and address only when exactly one customer has that exact name; otherwise
        /// the boxes keep their text.
        /// </summary>
        private void tfhr_Leave(object sender, EventArgs e)
        {
            db_class dr = new db_class("SELECT * from khb where mc=@mc");
            dr.add("mc", this.tfhr.Text.Trim());
            if (dr.ok == false) { return; }
            DataView dv = dr.GetDataView();
            if (dv == null) { return; }
            if (dv.Table.Rows.Count != 1) { return; }
            tfhrdh.Text = dv.Table.Rows[0]["dh"].ToString();
            tfhrdz.Text  = dv.Table.Rows[0]["dz"].ToString();
        }

        /// <summary>
        /// The same lookup for the receiver.
        /// </summary>
        private void tshr_Leave(object sender, EventArgs e)
        {
            db_class dr = new db_class("SELECT * from khb where mc=@mc");
            dr.add("mc", this.tshr.Text.Trim());
            if (dr.ok == false) { return; }
            DataView dv = dr.GetDataView();
            if (dv == null) { return; }
            if (dv.Table.Rows.Count != 1) { return; }
            tshrdh.Text = dv.Table.Rows[0]["dh"].ToString();
            tshrdz.Text = dv.Table.Rows[0]["dz"].ToString();

        }

        private void lab34_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving the last code box moves focus to the save button.
        /// </summary>
        private void tzx3_Leave(object sender, EventArgs e)
        {
            this.byes.Focus();
        }


        protected override void Dispose( bool disposing ) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }




        /// <summary>
        /// Designer layout. Notable defaults are 自提 checked, KeyPreview on for the shortcut keys,
        /// and byes and bno wired to save and close.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_yddj));
            this.lab1 = new caltalia.lab();
            this.drq = new caltalia.dtxt();
            this.lab2 = new caltalia.lab();
            this.tydh = new caltalia.txt();
            this.lab3 = new caltalia.lab();
            this.lab4 = new caltalia.lab();
            this.lab5 = new caltalia.lab();
            this.fastfhz = new caltalia.fast();
            this.fastdhz = new caltalia.fast();
            this.lab6 = new caltalia.lab();
            this.fastshd = new caltalia.fast();
            this.lab7 = new caltalia.lab();
            this.lab8 = new caltalia.lab();
            this.lab9 = new caltalia.lab();
            this.tfhrdh = new caltalia.txt();
            this.lab10 = new caltalia.lab();
            this.tshrdh = new caltalia.txt();
            this.lab11 = new caltalia.lab();
            this.dg1 = new caltalia.dg();
            this.货物名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.包装 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.运费 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.重量_体积 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mbzlx = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ryf = new System.Windows.Forms.RadioButton();
            this.rtf = new System.Windows.Forms.RadioButton();
            this.rhdf = new System.Windows.Forms.RadioButton();
            this.lab13 = new caltalia.lab();
            this.tsnyf = new caltalia.txtn();
            this.rxfwj = new System.Windows.Forms.RadioButton();
            this.chqhd = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tdshk = new caltalia.txtn();
            this.lab14 = new caltalia.lab();
            this.tbjf = new caltalia.txtn();
            this.lab30 = new caltalia.lab();
            this.tddhk = new caltalia.txtn();
            this.lab17 = new caltalia.lab();
            this.tshyf = new caltalia.txtn();
            this.lab15 = new caltalia.lab();
            this.fastdzzz = new caltalia.fast();
            this.lab16 = new caltalia.lab();
            this.tzzf = new caltalia.txtn();
            this.lab18 = new caltalia.lab();
            this.thkje = new caltalia.txtn();
            this.tbz = new caltalia.txt();
            this.lab20 = new caltalia.lab();
            this.tfhr = new caltalia.txt();
            this.mfhr = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.选择客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tshr = new caltalia.txt();
            this.mshr = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.lab21 = new caltalia.lab();
            this.lab19 = new caltalia.lab();
            this.tqtfy = new caltalia.txtn();
            this.tfhje = new caltalia.txtn();
            this.lab22 = new caltalia.lab();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rzc = new System.Windows.Forms.RadioButton();
            this.rzy = new System.Windows.Forms.RadioButton();
            this.rzr = new System.Windows.Forms.RadioButton();
            this.fastzzz = new caltalia.fast();
            this.tdsdf = new caltalia.txtn();
            this.lab24 = new caltalia.lab();
            this.tbdyf = new caltalia.txtn();
            this.lab23 = new caltalia.lab();
            this.bno = new caltalia.but();
            this.byes = new caltalia.but();
            this.tfzpc = new caltalia.txtn();
            this.lab26 = new caltalia.lab();
            this.tdzpc = new caltalia.txtn();
            this.lab27 = new caltalia.lab();
            this.fastkpr = new caltalia.fast();
            this.lab29 = new caltalia.lab();
            this.tdh = new caltalia.txtn();
            this.thwmc = new caltalia.txt();
            this.lab25 = new caltalia.lab();
            this.lab12 = new caltalia.lab();
            this.lzzjz = new caltalia.lab();
            this.lqhd = new caltalia.lab();
            this.lth = new caltalia.lab();
            this.lfh = new caltalia.lab();
            this.lab28 = new caltalia.lab();
            this.ckj = new caltalia.com();
            this.lab31 = new caltalia.lab();
            this.tjeall = new caltalia.txtn();
            this.lzf = new caltalia.lab();
            this.tshrdz = new caltalia.txt();
            this.tfhrdz = new caltalia.txt();
            this.lab32 = new caltalia.lab();
            this.lab33 = new caltalia.lab();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.保存位置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rqt = new System.Windows.Forms.RadioButton();
            this.rzt = new System.Windows.Forms.RadioButton();
            this.rsh = new System.Windows.Forms.RadioButton();
            this.mhwmc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tzx1 = new caltalia.txt();
            this.lab34 = new caltalia.lab();
            this.tzx2 = new caltalia.txt();
            this.lab35 = new caltalia.lab();
            this.tzx3 = new caltalia.txt();
            this.lab36 = new caltalia.lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.mfhr.SuspendLayout();
            this.mshr.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(7, 73);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(37, 15);
            this.lab1.TabIndex = 4;
            this.lab1.Text = "日期";
            // 
            // drq
            // 
            this.drq.Font = new System.Drawing.Font("宋体", 11F);
            this.drq.Location = new System.Drawing.Point(65, 68);
            this.drq.MaxDate = System.Windows.Forms.DateTimePicker.MaximumDateTime;
            this.drq.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(134, 24);
            this.drq.TabIndex = 5;
            this.drq.TabStop = false;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(208, 73);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(67, 15);
            this.lab2.TabIndex = 6;
            this.lab2.Text = "货物编号";
            // 
            // tydh
            // 
            this.tydh.Font = new System.Drawing.Font("宋体", 11F);
            this.tydh.Location = new System.Drawing.Point(281, 68);
            this.tydh.MaxByteLength = 0;
            this.tydh.Name = "tydh";
            this.tydh.Size = new System.Drawing.Size(119, 24);
            this.tydh.TabIndex = 7;
            this.tydh.Leave += new System.EventHandler(this.tydh_Leave);
            this.tydh.Enter += new System.EventHandler(this.tydh_Enter);
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(579, 71);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(52, 15);
            this.lab3.TabIndex = 8;
            this.lab3.Text = "单据号";
            // 
            // lab4
            // 
            this.lab4.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lab4.Location = new System.Drawing.Point(81, 17);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(661, 29);
            this.lab4.TabIndex = 57;
            this.lab4.Text = "托运协议单";
            this.lab4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.Location = new System.Drawing.Point(579, 112);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(52, 15);
            this.lab5.TabIndex = 0;
            this.lab5.Text = "发货站";
            // 
            // fastfhz
            // 
            this.fastfhz.bh = 0;
            this.fastfhz.Enabled = false;
            this.fastfhz.Location = new System.Drawing.Point(647, 109);
            this.fastfhz.Name = "fastfhz";
            this.fastfhz.row = 0;
            this.fastfhz.Size = new System.Drawing.Size(95, 24);
            this.fastfhz.TabIndex = 18;
            this.fastfhz.TabStop = false;
            this.fastfhz.Enter += new System.EventHandler(this.fastfhz_Enter);
            // 
            // fastdhz
            // 
            this.fastdhz.bh = 0;
            this.fastdhz.Enabled = false;
            this.fastdhz.Location = new System.Drawing.Point(647, 146);
            this.fastdhz.Name = "fastdhz";
            this.fastdhz.row = 0;
            this.fastdhz.Size = new System.Drawing.Size(95, 24);
            this.fastdhz.TabIndex = 22;
            this.fastdhz.Enter += new System.EventHandler(this.fastdhz_Enter);
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F);
            this.lab6.Location = new System.Drawing.Point(579, 149);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(52, 15);
            this.lab6.TabIndex = 2;
            this.lab6.Text = "到货站";
            // 
            // fastshd
            // 
            this.fastshd.bh = 0;
            this.fastshd.Enabled = false;
            this.fastshd.Location = new System.Drawing.Point(466, 68);
            this.fastshd.Name = "fastshd";
            this.fastshd.row = 0;
            this.fastshd.Size = new System.Drawing.Size(95, 24);
            this.fastshd.TabIndex = 9;
            this.fastshd.Enter += new System.EventHandler(this.fastshd_Enter);
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F);
            this.lab7.Location = new System.Drawing.Point(408, 73);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(52, 15);
            this.lab7.TabIndex = 10;
            this.lab7.Text = "收货点";
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F);
            this.lab8.Location = new System.Drawing.Point(7, 109);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(52, 15);
            this.lab8.TabIndex = 12;
            this.lab8.Text = "发货人";
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 11F);
            this.lab9.Location = new System.Drawing.Point(7, 146);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(52, 15);
            this.lab9.TabIndex = 18;
            this.lab9.Text = "收货人";
            // 
            // tfhrdh
            // 
            this.tfhrdh.Font = new System.Drawing.Font("宋体", 11F);
            this.tfhrdh.Location = new System.Drawing.Point(281, 109);
            this.tfhrdh.MaxByteLength = 0;
            this.tfhrdh.Name = "tfhrdh";
            this.tfhrdh.Size = new System.Drawing.Size(280, 24);
            this.tfhrdh.TabIndex = 15;
            this.tfhrdh.Enter += new System.EventHandler(this.tshrdh_Enter);
            this.tfhrdh.Validating += new System.ComponentModel.CancelEventHandler(this.tfhrdh_Validating);
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 11F);
            this.lab10.Location = new System.Drawing.Point(216, 112);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(37, 15);
            this.lab10.TabIndex = 14;
            this.lab10.Text = "电话";
            // 
            // tshrdh
            // 
            this.tshrdh.Font = new System.Drawing.Font("宋体", 11F);
            this.tshrdh.Location = new System.Drawing.Point(281, 146);
            this.tshrdh.MaxByteLength = 0;
            this.tshrdh.Name = "tshrdh";
            this.tshrdh.Size = new System.Drawing.Size(280, 24);
            this.tshrdh.TabIndex = 21;
            this.tshrdh.Enter += new System.EventHandler(this.tshrdh_Enter);
            this.tshrdh.Validating += new System.ComponentModel.CancelEventHandler(this.tshrdh_Validating);
            // 
            // lab11
            // 
            this.lab11.AutoSize = true;
            this.lab11.Font = new System.Drawing.Font("宋体", 11F);
            this.lab11.Location = new System.Drawing.Point(216, 149);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(37, 15);
            this.lab11.TabIndex = 20;
            this.lab11.Text = "电话";
            // 
            // dg1
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg1.BackgroundColor = System.Drawing.Color.White;
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.货物名称,
            this.包装,
            this.件数,
            this.运费,
            this.重量_体积});
            this.dg1.ContextMenuStrip = this.mbzlx;
            this.dg1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.dg1.input = true;
            this.dg1.Location = new System.Drawing.Point(10, 183);
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = false;
            this.dg1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 12F);
            this.dg1.RowTemplate.Height = 25;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new System.Drawing.Size(551, 105);
            this.dg1.TabIndex = 22;
            this.dg1.测试属性 = true;
            this.dg1.Enter += new System.EventHandler(this.dg1_Enter);
            this.dg1.Leave += new System.EventHandler(this.dg1_Leave);
            this.dg1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg1_EditingControlShowing);
            this.dg1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellEnter);
            // 
            // 货物名称
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.货物名称.DefaultCellStyle = dataGridViewCellStyle2;
            this.货物名称.HeaderText = "货物名称";
            this.货物名称.Name = "货物名称";
            this.货物名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.货物名称.Width = 150;
            // 
            // 包装
            // 
            this.包装.HeaderText = "包装";
            this.包装.Name = "包装";
            this.包装.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.包装.Width = 80;
            // 
            // 件数
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.件数.DefaultCellStyle = dataGridViewCellStyle3;
            this.件数.HeaderText = "件数";
            this.件数.Name = "件数";
            this.件数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.件数.Width = 80;
            // 
            // 运费
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.运费.DefaultCellStyle = dataGridViewCellStyle5;
            this.运费.HeaderText = "运费";
            this.运费.Name = "运费";
            this.运费.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.运费.Width = 120;
            // 
            // 重量_体积
            // 
            this.重量_体积.HeaderText = "重量_体积";
            this.重量_体积.Name = "重量_体积";
            this.重量_体积.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.重量_体积.Width = 180;
            // 
            // mbzlx
            // 
            this.mbzlx.Name = "mbzlx";
            this.mbzlx.Size = new System.Drawing.Size(61, 4);
            this.mbzlx.Click += new System.EventHandler(this.mbzlx_Click);
            // 
            // ryf
            // 
            this.ryf.AutoSize = true;
            this.ryf.Font = new System.Drawing.Font("宋体", 11F);
            this.ryf.Location = new System.Drawing.Point(16, 25);
            this.ryf.Name = "ryf";
            this.ryf.Size = new System.Drawing.Size(55, 19);
            this.ryf.TabIndex = 0;
            this.ryf.Text = "已付";
            this.ryf.UseVisualStyleBackColor = true;
            this.ryf.CheckedChanged += new System.EventHandler(this.rxf_CheckedChanged);
            // 
            // rtf
            // 
            this.rtf.AutoSize = true;
            this.rtf.Font = new System.Drawing.Font("宋体", 11F);
            this.rtf.Location = new System.Drawing.Point(79, 25);
            this.rtf.Name = "rtf";
            this.rtf.Size = new System.Drawing.Size(55, 19);
            this.rtf.TabIndex = 1;
            this.rtf.Text = "提付";
            this.rtf.UseVisualStyleBackColor = true;
            this.rtf.CheckedChanged += new System.EventHandler(this.rxf_CheckedChanged);
            // 
            // rhdf
            // 
            this.rhdf.AutoSize = true;
            this.rhdf.Font = new System.Drawing.Font("宋体", 11F);
            this.rhdf.Location = new System.Drawing.Point(143, 25);
            this.rhdf.Name = "rhdf";
            this.rhdf.Size = new System.Drawing.Size(70, 19);
            this.rhdf.TabIndex = 2;
            this.rhdf.Text = "回单付";
            this.rhdf.UseVisualStyleBackColor = true;
            this.rhdf.CheckedChanged += new System.EventHandler(this.rxf_CheckedChanged);
            // 
            // lab13
            // 
            this.lab13.AutoSize = true;
            this.lab13.Font = new System.Drawing.Font("宋体", 11F);
            this.lab13.Location = new System.Drawing.Point(758, 521);
            this.lab13.Name = "lab13";
            this.lab13.Size = new System.Drawing.Size(67, 15);
            this.lab13.TabIndex = 16;
            this.lab13.Text = "市内运费";
            this.lab13.Visible = false;
            // 
            // tsnyf
            // 
            this.tsnyf.dnn = 2;
            this.tsnyf.Font = new System.Drawing.Font("宋体", 11F);
            this.tsnyf.Location = new System.Drawing.Point(836, 513);
            this.tsnyf.Name = "tsnyf";
            this.tsnyf.Size = new System.Drawing.Size(121, 24);
            this.tsnyf.TabIndex = 17;
            this.tsnyf.TabStop = false;
            this.tsnyf.Visible = false;
            // 
            // rxfwj
            // 
            this.rxfwj.AutoSize = true;
            this.rxfwj.Font = new System.Drawing.Font("宋体", 11F);
            this.rxfwj.Location = new System.Drawing.Point(222, 25);
            this.rxfwj.Name = "rxfwj";
            this.rxfwj.Size = new System.Drawing.Size(85, 19);
            this.rxfwj.TabIndex = 3;
            this.rxfwj.Text = "现付未结";
            this.rxfwj.UseVisualStyleBackColor = true;
            this.rxfwj.CheckedChanged += new System.EventHandler(this.rxf_CheckedChanged);
            // 
            // chqhd
            // 
            this.chqhd.AutoSize = true;
            this.chqhd.Font = new System.Drawing.Font("宋体", 11F);
            this.chqhd.Location = new System.Drawing.Point(312, 26);
            this.chqhd.Name = "chqhd";
            this.chqhd.Size = new System.Drawing.Size(87, 19);
            this.chqhd.TabIndex = 4;
            this.chqhd.TabStop = false;
            this.chqhd.Text = "签回单F3";
            this.chqhd.UseVisualStyleBackColor = true;
            this.chqhd.CheckedChanged += new System.EventHandler(this.chqhd_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chqhd);
            this.groupBox1.Controls.Add(this.rxfwj);
            this.groupBox1.Controls.Add(this.rtf);
            this.groupBox1.Controls.Add(this.ryf);
            this.groupBox1.Controls.Add(this.tdshk);
            this.groupBox1.Controls.Add(this.lab14);
            this.groupBox1.Controls.Add(this.rhdf);
            this.groupBox1.Controls.Add(this.tbjf);
            this.groupBox1.Controls.Add(this.lab30);
            this.groupBox1.Location = new System.Drawing.Point(10, 306);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(417, 108);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款方式 F4";
            // 
            // tdshk
            // 
            this.tdshk.dnn = 2;
            this.tdshk.Font = new System.Drawing.Font("宋体", 11F);
            this.tdshk.Location = new System.Drawing.Point(312, 65);
            this.tdshk.Name = "tdshk";
            this.tdshk.Size = new System.Drawing.Size(92, 24);
            this.tdshk.TabIndex = 8;
            this.tdshk.TabStop = false;
            this.tdshk.TextChanged += new System.EventHandler(this.tdshk_TextChanged);
            // 
            // lab14
            // 
            this.lab14.AutoSize = true;
            this.lab14.Font = new System.Drawing.Font("宋体", 11F);
            this.lab14.Location = new System.Drawing.Point(206, 69);
            this.lab14.Name = "lab14";
            this.lab14.Size = new System.Drawing.Size(91, 15);
            this.lab14.TabIndex = 7;
            this.lab14.Text = "代收货款 F7";
            // 
            // tbjf
            // 
            this.tbjf.dnn = 2;
            this.tbjf.Font = new System.Drawing.Font("宋体", 11F);
            this.tbjf.Location = new System.Drawing.Point(71, 65);
            this.tbjf.Name = "tbjf";
            this.tbjf.Size = new System.Drawing.Size(92, 24);
            this.tbjf.TabIndex = 38;
            this.tbjf.TabStop = false;
            // 
            // lab30
            // 
            this.lab30.AutoSize = true;
            this.lab30.Font = new System.Drawing.Font("宋体", 11F);
            this.lab30.Location = new System.Drawing.Point(6, 68);
            this.lab30.Name = "lab30";
            this.lab30.Size = new System.Drawing.Size(52, 15);
            this.lab30.TabIndex = 37;
            this.lab30.Text = "保价费";
            // 
            // tddhk
            // 
            this.tddhk.dnn = 2;
            this.tddhk.Enabled = false;
            this.tddhk.Font = new System.Drawing.Font("宋体", 11F);
            this.tddhk.Location = new System.Drawing.Point(621, 545);
            this.tddhk.Name = "tddhk";
            this.tddhk.Size = new System.Drawing.Size(119, 24);
            this.tddhk.TabIndex = 6;
            this.tddhk.TabStop = false;
            this.tddhk.Visible = false;
            // 
            // lab17
            // 
            this.lab17.AutoSize = true;
            this.lab17.Enabled = false;
            this.lab17.Font = new System.Drawing.Font("宋体", 11F);
            this.lab17.Location = new System.Drawing.Point(541, 545);
            this.lab17.Name = "lab17";
            this.lab17.Size = new System.Drawing.Size(67, 15);
            this.lab17.TabIndex = 5;
            this.lab17.Text = "代垫货款";
            this.lab17.Visible = false;
            // 
            // tshyf
            // 
            this.tshyf.dnn = 2;
            this.tshyf.Font = new System.Drawing.Font("宋体", 11F);
            this.tshyf.Location = new System.Drawing.Point(836, 545);
            this.tshyf.Name = "tshyf";
            this.tshyf.Size = new System.Drawing.Size(119, 24);
            this.tshyf.TabIndex = 44;
            this.tshyf.TabStop = false;
            this.tshyf.Visible = false;
            // 
            // lab15
            // 
            this.lab15.AutoSize = true;
            this.lab15.Font = new System.Drawing.Font("宋体", 11F);
            this.lab15.Location = new System.Drawing.Point(764, 548);
            this.lab15.Name = "lab15";
            this.lab15.Size = new System.Drawing.Size(67, 15);
            this.lab15.TabIndex = 43;
            this.lab15.Text = "送货运费";
            this.lab15.Visible = false;
            // 
            // fastdzzz
            // 
            this.fastdzzz.bh = 0;
            this.fastdzzz.Enabled = false;
            this.fastdzzz.Location = new System.Drawing.Point(832, 109);
            this.fastdzzz.Name = "fastdzzz";
            this.fastdzzz.row = 0;
            this.fastdzzz.Size = new System.Drawing.Size(119, 24);
            this.fastdzzz.TabIndex = 40;
            this.fastdzzz.TabStop = false;
            this.fastdzzz.Enter += new System.EventHandler(this.fastdzzz_Enter);
            // 
            // lab16
            // 
            this.lab16.AutoSize = true;
            this.lab16.Font = new System.Drawing.Font("宋体", 11F);
            this.lab16.Location = new System.Drawing.Point(755, 112);
            this.lab16.Name = "lab16";
            this.lab16.Size = new System.Drawing.Size(67, 15);
            this.lab16.TabIndex = 39;
            this.lab16.Text = "到站中转";
            // 
            // tzzf
            // 
            this.tzzf.dnn = 2;
            this.tzzf.Font = new System.Drawing.Font("宋体", 11F);
            this.tzzf.Location = new System.Drawing.Point(832, 146);
            this.tzzf.Name = "tzzf";
            this.tzzf.Size = new System.Drawing.Size(119, 24);
            this.tzzf.TabIndex = 42;
            this.tzzf.TabStop = false;
            // 
            // lab18
            // 
            this.lab18.AutoSize = true;
            this.lab18.Font = new System.Drawing.Font("宋体", 11F);
            this.lab18.Location = new System.Drawing.Point(757, 149);
            this.lab18.Name = "lab18";
            this.lab18.Size = new System.Drawing.Size(52, 15);
            this.lab18.TabIndex = 41;
            this.lab18.Text = "中转费";
            // 
            // thkje
            // 
            this.thkje.dnn = 2;
            this.thkje.Font = new System.Drawing.Font("宋体", 11F);
            this.thkje.Location = new System.Drawing.Point(619, 575);
            this.thkje.Name = "thkje";
            this.thkje.Size = new System.Drawing.Size(121, 24);
            this.thkje.TabIndex = 32;
            this.thkje.TabStop = false;
            this.thkje.Visible = false;
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F);
            this.tbz.Location = new System.Drawing.Point(81, 426);
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(445, 24);
            this.tbz.TabIndex = 52;
            this.tbz.TabStop = false;
            this.tbz.Enter += new System.EventHandler(this.tbz_Enter);
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F);
            this.lab20.Location = new System.Drawing.Point(7, 429);
            this.lab20.Name = "lab20";
            this.lab20.Size = new System.Drawing.Size(61, 15);
            this.lab20.TabIndex = 51;
            this.lab20.Text = "备注 F9";
            // 
            // tfhr
            // 
            this.tfhr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tfhr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tfhr.ContextMenuStrip = this.mfhr;
            this.tfhr.Font = new System.Drawing.Font("宋体", 11F);
            this.tfhr.Location = new System.Drawing.Point(65, 109);
            this.tfhr.MaxByteLength = 0;
            this.tfhr.Name = "tfhr";
            this.tfhr.Size = new System.Drawing.Size(134, 24);
            this.tfhr.TabIndex = 13;
            this.tfhr.Leave += new System.EventHandler(this.tfhr_Leave);
            // 
            // mfhr
            // 
            this.mfhr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选择客户ToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItem1,
            this.toolStripSeparator2,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.mfhr.Name = "m";
            this.mfhr.Size = new System.Drawing.Size(119, 126);
            // 
            // 选择客户ToolStripMenuItem
            // 
            this.选择客户ToolStripMenuItem.Name = "选择客户ToolStripMenuItem";
            this.选择客户ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.选择客户ToolStripMenuItem.Text = "选择客户";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(115, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem1.Text = "添加(&A)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(115, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem2.Text = "复制(&C)";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem3.Text = "粘贴(&P)";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem4.Text = "剪切(&T)";
            // 
            // tshr
            // 
            this.tshr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tshr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tshr.ContextMenuStrip = this.mshr;
            this.tshr.Font = new System.Drawing.Font("宋体", 11F);
            this.tshr.Location = new System.Drawing.Point(65, 146);
            this.tshr.MaxByteLength = 0;
            this.tshr.Name = "tshr";
            this.tshr.Size = new System.Drawing.Size(134, 24);
            this.tshr.TabIndex = 19;
            this.tshr.Leave += new System.EventHandler(this.tshr_Leave);
            // 
            // mshr
            // 
            this.mshr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripSeparator4,
            this.toolStripMenuItem6,
            this.toolStripSeparator5,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.mshr.Name = "m";
            this.mshr.Size = new System.Drawing.Size(119, 126);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem5.Text = "选择客户";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(115, 6);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem6.Image")));
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem6.Text = "添加(&A)";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(115, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem7.Image")));
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem7.Text = "复制(&C)";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem8.Text = "粘贴(&P)";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem9.Text = "剪切(&T)";
            // 
            // lab21
            // 
            this.lab21.AutoSize = true;
            this.lab21.Font = new System.Drawing.Font("宋体", 11F);
            this.lab21.Location = new System.Drawing.Point(751, 488);
            this.lab21.Name = "lab21";
            this.lab21.Size = new System.Drawing.Size(67, 15);
            this.lab21.TabIndex = 31;
            this.lab21.Text = "回扣金额";
            this.lab21.Visible = false;
            // 
            // lab19
            // 
            this.lab19.AutoSize = true;
            this.lab19.Font = new System.Drawing.Font("宋体", 11F);
            this.lab19.Location = new System.Drawing.Point(757, 267);
            this.lab19.Name = "lab19";
            this.lab19.Size = new System.Drawing.Size(67, 15);
            this.lab19.TabIndex = 33;
            this.lab19.Text = "扣减金额";
            // 
            // tqtfy
            // 
            this.tqtfy.dnn = 2;
            this.tqtfy.Font = new System.Drawing.Font("宋体", 11F);
            this.tqtfy.Location = new System.Drawing.Point(832, 264);
            this.tqtfy.Name = "tqtfy";
            this.tqtfy.Size = new System.Drawing.Size(119, 24);
            this.tqtfy.TabIndex = 54;
            this.tqtfy.TextChanged += new System.EventHandler(this.tqtfy_TextChanged);
            // 
            // tfhje
            // 
            this.tfhje.dnn = 2;
            this.tfhje.Font = new System.Drawing.Font("宋体", 11F);
            this.tfhje.Location = new System.Drawing.Point(832, 183);
            this.tfhje.Name = "tfhje";
            this.tfhje.ReadOnly = true;
            this.tfhje.Size = new System.Drawing.Size(119, 24);
            this.tfhje.TabIndex = 46;
            this.tfhje.TabStop = false;
            // 
            // lab22
            // 
            this.lab22.AutoSize = true;
            this.lab22.Font = new System.Drawing.Font("宋体", 11F);
            this.lab22.Location = new System.Drawing.Point(755, 186);
            this.lab22.Name = "lab22";
            this.lab22.Size = new System.Drawing.Size(67, 15);
            this.lab22.TabIndex = 45;
            this.lab22.Text = "提付差额";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rzc);
            this.groupBox2.Controls.Add(this.rzy);
            this.groupBox2.Controls.Add(this.rzr);
            this.groupBox2.Location = new System.Drawing.Point(432, 306);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(94, 108);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "运单类型 F5";
            // 
            // rzc
            // 
            this.rzc.AutoSize = true;
            this.rzc.Font = new System.Drawing.Font("宋体", 11F);
            this.rzc.Location = new System.Drawing.Point(18, 76);
            this.rzc.Name = "rzc";
            this.rzc.Size = new System.Drawing.Size(55, 19);
            this.rzc.TabIndex = 2;
            this.rzc.Text = "转出";
            this.rzc.UseVisualStyleBackColor = true;
            this.rzc.CheckedChanged += new System.EventHandler(this.rxf_CheckedChanged);
            // 
            // rzy
            // 
            this.rzy.AutoSize = true;
            this.rzy.Font = new System.Drawing.Font("宋体", 11F);
            this.rzy.Location = new System.Drawing.Point(18, 22);
            this.rzy.Name = "rzy";
            this.rzy.Size = new System.Drawing.Size(55, 19);
            this.rzy.TabIndex = 0;
            this.rzy.Text = "自运";
            this.rzy.UseVisualStyleBackColor = true;
            this.rzy.CheckedChanged += new System.EventHandler(this.rxf_CheckedChanged);
            // 
            // rzr
            // 
            this.rzr.AutoSize = true;
            this.rzr.Font = new System.Drawing.Font("宋体", 11F);
            this.rzr.Location = new System.Drawing.Point(18, 49);
            this.rzr.Name = "rzr";
            this.rzr.Size = new System.Drawing.Size(55, 19);
            this.rzr.TabIndex = 1;
            this.rzr.Text = "转入";
            this.rzr.UseVisualStyleBackColor = true;
            this.rzr.CheckedChanged += new System.EventHandler(this.rxf_CheckedChanged);
            // 
            // fastzzz
            // 
            this.fastzzz.bh = 0;
            this.fastzzz.Enabled = false;
            this.fastzzz.Location = new System.Drawing.Point(621, 311);
            this.fastzzz.Name = "fastzzz";
            this.fastzzz.row = 0;
            this.fastzzz.Size = new System.Drawing.Size(121, 24);
            this.fastzzz.TabIndex = 26;
            this.fastzzz.Enter += new System.EventHandler(this.fastzzz_Enter);
            // 
            // tdsdf
            // 
            this.tdsdf.dnn = 2;
            this.tdsdf.Font = new System.Drawing.Font("宋体", 11F);
            this.tdsdf.Location = new System.Drawing.Point(621, 347);
            this.tdsdf.Name = "tdsdf";
            this.tdsdf.Size = new System.Drawing.Size(121, 24);
            this.tdsdf.TabIndex = 28;
            this.tdsdf.TextChanged += new System.EventHandler(this.tdsdf_TextChanged);
            // 
            // lab24
            // 
            this.lab24.AutoSize = true;
            this.lab24.Font = new System.Drawing.Font("宋体", 11F);
            this.lab24.Location = new System.Drawing.Point(541, 350);
            this.lab24.Name = "lab24";
            this.lab24.Size = new System.Drawing.Size(67, 15);
            this.lab24.TabIndex = 29;
            this.lab24.Text = "代收代付";
            // 
            // tbdyf
            // 
            this.tbdyf.dnn = 2;
            this.tbdyf.Font = new System.Drawing.Font("宋体", 11F);
            this.tbdyf.Location = new System.Drawing.Point(621, 383);
            this.tbdyf.Name = "tbdyf";
            this.tbdyf.Size = new System.Drawing.Size(121, 24);
            this.tbdyf.TabIndex = 30;
            this.tbdyf.TextChanged += new System.EventHandler(this.tbdyf_TextChanged);
            // 
            // lab23
            // 
            this.lab23.AutoSize = true;
            this.lab23.Font = new System.Drawing.Font("宋体", 11F);
            this.lab23.Location = new System.Drawing.Point(541, 386);
            this.lab23.Name = "lab23";
            this.lab23.Size = new System.Drawing.Size(67, 15);
            this.lab23.TabIndex = 27;
            this.lab23.Text = "本段运费";
            // 
            // bno
            // 
            this.bno.Font = new System.Drawing.Font("宋体", 12F);
            this.bno.Image = ((System.Drawing.Image)(resources.GetObject("bno.Image")));
            this.bno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bno.Location = new System.Drawing.Point(876, 406);
            this.bno.Name = "bno";
            this.bno.Size = new System.Drawing.Size(81, 44);
            this.bno.TabIndex = 56;
            this.bno.Text = "取消";
            this.bno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bno.UseVisualStyleBackColor = true;
            this.bno.Click += new System.EventHandler(this.bno_Click);
            // 
            // byes
            // 
            this.byes.Font = new System.Drawing.Font("宋体", 12F);
            this.byes.Image = ((System.Drawing.Image)(resources.GetObject("byes.Image")));
            this.byes.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.byes.Location = new System.Drawing.Point(771, 406);
            this.byes.Name = "byes";
            this.byes.Size = new System.Drawing.Size(103, 44);
            this.byes.TabIndex = 55;
            this.byes.Text = "确定F8";
            this.byes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.byes.UseVisualStyleBackColor = true;
            this.byes.Click += new System.EventHandler(this.byes_Click);
            // 
            // tfzpc
            // 
            this.tfzpc.dnn = 2;
            this.tfzpc.Font = new System.Drawing.Font("宋体", 11F);
            this.tfzpc.Location = new System.Drawing.Point(167, 510);
            this.tfzpc.Name = "tfzpc";
            this.tfzpc.Size = new System.Drawing.Size(121, 24);
            this.tfzpc.TabIndex = 36;
            this.tfzpc.TabStop = false;
            this.tfzpc.Visible = false;
            // 
            // lab26
            // 
            this.lab26.AutoSize = true;
            this.lab26.Font = new System.Drawing.Font("宋体", 11F);
            this.lab26.Location = new System.Drawing.Point(88, 513);
            this.lab26.Name = "lab26";
            this.lab26.Size = new System.Drawing.Size(67, 15);
            this.lab26.TabIndex = 35;
            this.lab26.Text = "发站赔偿";
            this.lab26.Visible = false;
            // 
            // tdzpc
            // 
            this.tdzpc.dnn = 2;
            this.tdzpc.Font = new System.Drawing.Font("宋体", 11F);
            this.tdzpc.Location = new System.Drawing.Point(381, 510);
            this.tdzpc.Name = "tdzpc";
            this.tdzpc.Size = new System.Drawing.Size(119, 24);
            this.tdzpc.TabIndex = 48;
            this.tdzpc.TabStop = false;
            this.tdzpc.Visible = false;
            // 
            // lab27
            // 
            this.lab27.AutoSize = true;
            this.lab27.Font = new System.Drawing.Font("宋体", 11F);
            this.lab27.Location = new System.Drawing.Point(309, 513);
            this.lab27.Name = "lab27";
            this.lab27.Size = new System.Drawing.Size(67, 15);
            this.lab27.TabIndex = 47;
            this.lab27.Text = "到站赔偿";
            this.lab27.Visible = false;
            // 
            // fastkpr
            // 
            this.fastkpr.bh = 0;
            this.fastkpr.Enabled = false;
            this.fastkpr.Location = new System.Drawing.Point(832, 68);
            this.fastkpr.Name = "fastkpr";
            this.fastkpr.row = 0;
            this.fastkpr.Size = new System.Drawing.Size(119, 24);
            this.fastkpr.TabIndex = 50;
            this.fastkpr.Enter += new System.EventHandler(this.fastkpr_Enter);
            // 
            // lab29
            // 
            this.lab29.AutoSize = true;
            this.lab29.Font = new System.Drawing.Font("宋体", 11F);
            this.lab29.ForeColor = System.Drawing.Color.Blue;
            this.lab29.Location = new System.Drawing.Point(757, 73);
            this.lab29.Name = "lab29";
            this.lab29.Size = new System.Drawing.Size(69, 15);
            this.lab29.TabIndex = 49;
            this.lab29.Text = "开票 F12";
            // 
            // tdh
            // 
            this.tdh.Font = new System.Drawing.Font("宋体", 11F);
            this.tdh.Location = new System.Drawing.Point(647, 68);
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(95, 24);
            this.tdh.TabIndex = 11;
            this.tdh.tnn = 9;
            this.tdh.TextChanged += new System.EventHandler(this.tdh_TextChanged);
            // 
            // thwmc
            // 
            this.thwmc.Font = new System.Drawing.Font("宋体", 11F);
            this.thwmc.Location = new System.Drawing.Point(623, 513);
            this.thwmc.MaxByteLength = 0;
            this.thwmc.Name = "thwmc";
            this.thwmc.Size = new System.Drawing.Size(119, 24);
            this.thwmc.TabIndex = 54;
            this.thwmc.TabStop = false;
            this.thwmc.Visible = false;
            // 
            // lab25
            // 
            this.lab25.AutoSize = true;
            this.lab25.Font = new System.Drawing.Font("宋体", 11F);
            this.lab25.Location = new System.Drawing.Point(550, 518);
            this.lab25.Name = "lab25";
            this.lab25.Size = new System.Drawing.Size(37, 15);
            this.lab25.TabIndex = 53;
            this.lab25.Text = "货物";
            this.lab25.Visible = false;
            // 
            // lab12
            // 
            this.lab12.AutoSize = true;
            this.lab12.Font = new System.Drawing.Font("宋体", 11F);
            this.lab12.Location = new System.Drawing.Point(541, 315);
            this.lab12.Name = "lab12";
            this.lab12.Size = new System.Drawing.Size(67, 15);
            this.lab12.TabIndex = 25;
            this.lab12.Text = "中转选择";
            // 
            // lzzjz
            // 
            this.lzzjz.AutoSize = true;
            this.lzzjz.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.lzzjz.ForeColor = System.Drawing.Color.Red;
            this.lzzjz.Location = new System.Drawing.Point(540, 429);
            this.lzzjz.Name = "lzzjz";
            this.lzzjz.Size = new System.Drawing.Size(72, 20);
            this.lzzjz.TabIndex = 58;
            this.lzzjz.Text = "已结账";
            this.lzzjz.Visible = false;
            // 
            // lqhd
            // 
            this.lqhd.AutoSize = true;
            this.lqhd.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.lqhd.ForeColor = System.Drawing.Color.Red;
            this.lqhd.Location = new System.Drawing.Point(298, 290);
            this.lqhd.Name = "lqhd";
            this.lqhd.Size = new System.Drawing.Size(114, 20);
            this.lqhd.TabIndex = 59;
            this.lqhd.Text = "回单已领取";
            this.lqhd.Visible = false;
            // 
            // lth
            // 
            this.lth.AutoSize = true;
            this.lth.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.lth.ForeColor = System.Drawing.Color.Red;
            this.lth.Location = new System.Drawing.Point(873, 34);
            this.lth.Name = "lth";
            this.lth.Size = new System.Drawing.Size(72, 20);
            this.lth.TabIndex = 60;
            this.lth.Text = "已提货";
            this.lth.Visible = false;
            // 
            // lfh
            // 
            this.lfh.AutoSize = true;
            this.lfh.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.lfh.ForeColor = System.Drawing.Color.Red;
            this.lfh.Location = new System.Drawing.Point(756, 34);
            this.lfh.Name = "lfh";
            this.lfh.Size = new System.Drawing.Size(72, 20);
            this.lfh.TabIndex = 61;
            this.lfh.Text = "已发货";
            this.lfh.Visible = false;
            // 
            // lab28
            // 
            this.lab28.AutoSize = true;
            this.lab28.Font = new System.Drawing.Font("宋体", 11F);
            this.lab28.Location = new System.Drawing.Point(757, 228);
            this.lab28.Name = "lab28";
            this.lab28.Size = new System.Drawing.Size(61, 15);
            this.lab28.TabIndex = 62;
            this.lab28.Text = "扣减 F6";
            // 
            // ckj
            // 
            this.ckj.Font = new System.Drawing.Font("宋体", 11F);
            this.ckj.FormattingEnabled = true;
            this.ckj.Location = new System.Drawing.Point(832, 225);
            this.ckj.Name = "ckj";
            this.ckj.Size = new System.Drawing.Size(119, 23);
            this.ckj.TabIndex = 53;
            this.ckj.SelectedIndexChanged += new System.EventHandler(this.ckj_SelectedIndexChanged);
            // 
            // lab31
            // 
            this.lab31.AutoSize = true;
            this.lab31.Font = new System.Drawing.Font("宋体", 11F);
            this.lab31.Location = new System.Drawing.Point(757, 315);
            this.lab31.Name = "lab31";
            this.lab31.Size = new System.Drawing.Size(52, 15);
            this.lab31.TabIndex = 63;
            this.lab31.Text = "总运费";
            // 
            // tjeall
            // 
            this.tjeall.BackColor = System.Drawing.Color.White;
            this.tjeall.dnn = 2;
            this.tjeall.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.tjeall.ForeColor = System.Drawing.Color.Blue;
            this.tjeall.Location = new System.Drawing.Point(832, 312);
            this.tjeall.Name = "tjeall";
            this.tjeall.ReadOnly = true;
            this.tjeall.Size = new System.Drawing.Size(119, 24);
            this.tjeall.TabIndex = 64;
            this.tjeall.TabStop = false;
            // 
            // lzf
            // 
            this.lzf.AutoSize = true;
            this.lzf.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.lzf.ForeColor = System.Drawing.Color.Red;
            this.lzf.Location = new System.Drawing.Point(618, 429);
            this.lzf.Name = "lzf";
            this.lzf.Size = new System.Drawing.Size(72, 20);
            this.lzf.TabIndex = 65;
            this.lzf.Text = "已作废";
            this.lzf.Visible = false;
            // 
            // tshrdz
            // 
            this.tshrdz.Font = new System.Drawing.Font("宋体", 11F);
            this.tshrdz.Location = new System.Drawing.Point(63, 40);
            this.tshrdz.MaxByteLength = 0;
            this.tshrdz.Name = "tshrdz";
            this.tshrdz.Size = new System.Drawing.Size(280, 24);
            this.tshrdz.TabIndex = 69;
            this.tshrdz.Visible = false;
            // 
            // tfhrdz
            // 
            this.tfhrdz.Font = new System.Drawing.Font("宋体", 11F);
            this.tfhrdz.Location = new System.Drawing.Point(63, 3);
            this.tfhrdz.MaxByteLength = 0;
            this.tfhrdz.Name = "tfhrdz";
            this.tfhrdz.Size = new System.Drawing.Size(280, 24);
            this.tfhrdz.TabIndex = 67;
            this.tfhrdz.Visible = false;
            // 
            // lab32
            // 
            this.lab32.AutoSize = true;
            this.lab32.Font = new System.Drawing.Font("宋体", 11F);
            this.lab32.Location = new System.Drawing.Point(16, 6);
            this.lab32.Name = "lab32";
            this.lab32.Size = new System.Drawing.Size(37, 15);
            this.lab32.TabIndex = 66;
            this.lab32.Text = "地址";
            this.lab32.Visible = false;
            // 
            // lab33
            // 
            this.lab33.AutoSize = true;
            this.lab33.Font = new System.Drawing.Font("宋体", 11F);
            this.lab33.Location = new System.Drawing.Point(16, 43);
            this.lab33.Name = "lab33";
            this.lab33.Size = new System.Drawing.Size(37, 15);
            this.lab33.TabIndex = 68;
            this.lab33.Text = "地址";
            this.lab33.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存位置ToolStripMenuItem});
            this.contextMenuStrip1.Name = "mbzlx";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 26);
            // 
            // 保存位置ToolStripMenuItem
            // 
            this.保存位置ToolStripMenuItem.Enabled = false;
            this.保存位置ToolStripMenuItem.Name = "保存位置ToolStripMenuItem";
            this.保存位置ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.保存位置ToolStripMenuItem.Text = "保存位置";
            this.保存位置ToolStripMenuItem.Click += new System.EventHandler(this.保存位置ToolStripMenuItem_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rqt);
            this.groupBox3.Controls.Add(this.rzt);
            this.groupBox3.Controls.Add(this.rsh);
            this.groupBox3.Location = new System.Drawing.Point(760, 346);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(191, 48);
            this.groupBox3.TabIndex = 70;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "提货方式";
            this.groupBox3.Visible = false;
            // 
            // rqt
            // 
            this.rqt.AutoSize = true;
            this.rqt.Font = new System.Drawing.Font("宋体", 10F);
            this.rqt.Location = new System.Drawing.Point(128, 20);
            this.rqt.Name = "rqt";
            this.rqt.Size = new System.Drawing.Size(53, 18);
            this.rqt.TabIndex = 2;
            this.rqt.Text = "其他";
            this.rqt.UseVisualStyleBackColor = true;
            // 
            // rzt
            // 
            this.rzt.AutoSize = true;
            this.rzt.Checked = true;
            this.rzt.Font = new System.Drawing.Font("宋体", 10F);
            this.rzt.Location = new System.Drawing.Point(16, 20);
            this.rzt.Name = "rzt";
            this.rzt.Size = new System.Drawing.Size(53, 18);
            this.rzt.TabIndex = 0;
            this.rzt.TabStop = true;
            this.rzt.Text = "自提";
            // 
            // rsh
            // 
            this.rsh.AutoSize = true;
            this.rsh.Font = new System.Drawing.Font("宋体", 10F);
            this.rsh.Location = new System.Drawing.Point(72, 20);
            this.rsh.Name = "rsh";
            this.rsh.Size = new System.Drawing.Size(53, 18);
            this.rsh.TabIndex = 1;
            this.rsh.Text = "送货";
            this.rsh.UseVisualStyleBackColor = true;
            // 
            // mhwmc
            // 
            this.mhwmc.Name = "mbzlx";
            this.mhwmc.Size = new System.Drawing.Size(61, 4);
            // 
            // tzx1
            // 
            this.tzx1.Font = new System.Drawing.Font("宋体", 11F);
            this.tzx1.Location = new System.Drawing.Point(647, 183);
            this.tzx1.MaxByteLength = 0;
            this.tzx1.Name = "tzx1";
            this.tzx1.Size = new System.Drawing.Size(95, 24);
            this.tzx1.TabIndex = 72;
            this.tzx1.TabStop = false;
            // 
            // lab34
            // 
            this.lab34.AutoSize = true;
            this.lab34.Font = new System.Drawing.Font("宋体", 11F);
            this.lab34.Location = new System.Drawing.Point(580, 186);
            this.lab34.Name = "lab34";
            this.lab34.Size = new System.Drawing.Size(61, 15);
            this.lab34.TabIndex = 71;
            this.lab34.Text = "接货 F1";
            this.lab34.Click += new System.EventHandler(this.lab34_Click);
            // 
            // tzx2
            // 
            this.tzx2.Font = new System.Drawing.Font("宋体", 11F);
            this.tzx2.Location = new System.Drawing.Point(647, 224);
            this.tzx2.MaxByteLength = 0;
            this.tzx2.Name = "tzx2";
            this.tzx2.Size = new System.Drawing.Size(95, 24);
            this.tzx2.TabIndex = 74;
            // 
            // lab35
            // 
            this.lab35.AutoSize = true;
            this.lab35.Font = new System.Drawing.Font("宋体", 11F);
            this.lab35.Location = new System.Drawing.Point(580, 227);
            this.lab35.Name = "lab35";
            this.lab35.Size = new System.Drawing.Size(37, 15);
            this.lab35.TabIndex = 73;
            this.lab35.Text = "卸货";
            // 
            // tzx3
            // 
            this.tzx3.Font = new System.Drawing.Font("宋体", 11F);
            this.tzx3.Location = new System.Drawing.Point(647, 264);
            this.tzx3.MaxByteLength = 0;
            this.tzx3.Name = "tzx3";
            this.tzx3.Size = new System.Drawing.Size(95, 24);
            this.tzx3.TabIndex = 76;
            this.tzx3.Leave += new System.EventHandler(this.tzx3_Leave);
            // 
            // lab36
            // 
            this.lab36.AutoSize = true;
            this.lab36.Font = new System.Drawing.Font("宋体", 11F);
            this.lab36.Location = new System.Drawing.Point(580, 267);
            this.lab36.Name = "lab36";
            this.lab36.Size = new System.Drawing.Size(37, 15);
            this.lab36.TabIndex = 75;
            this.lab36.Text = "装货";
            // 
            // input_yddj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(968, 467);
            this.Controls.Add(this.tzx3);
            this.Controls.Add(this.lab36);
            this.Controls.Add(this.tzx2);
            this.Controls.Add(this.lab35);
            this.Controls.Add(this.tzx1);
            this.Controls.Add(this.lab34);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.tshrdz);
            this.Controls.Add(this.tfhrdz);
            this.Controls.Add(this.lab32);
            this.Controls.Add(this.lab33);
            this.Controls.Add(this.lzf);
            this.Controls.Add(this.lab31);
            this.Controls.Add(this.tjeall);
            this.Controls.Add(this.fastfhz);
            this.Controls.Add(this.fastdhz);
            this.Controls.Add(this.fastkpr);
            this.Controls.Add(this.fastdzzz);
            this.Controls.Add(this.ckj);
            this.Controls.Add(this.lab28);
            this.Controls.Add(this.fastzzz);
            this.Controls.Add(this.lab12);
            this.Controls.Add(this.fastshd);
            this.Controls.Add(this.bno);
            this.Controls.Add(this.byes);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lab23);
            this.Controls.Add(this.tfzpc);
            this.Controls.Add(this.lab26);
            this.Controls.Add(this.lzzjz);
            this.Controls.Add(this.tdzpc);
            this.Controls.Add(this.lab27);
            this.Controls.Add(this.lab24);
            this.Controls.Add(this.tbdyf);
            this.Controls.Add(this.lth);
            this.Controls.Add(this.lqhd);
            this.Controls.Add(this.tshr);
            this.Controls.Add(this.tfhr);
            this.Controls.Add(this.tddhk);
            this.Controls.Add(this.tdsdf);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.thwmc);
            this.Controls.Add(this.lab20);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lab17);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.tshrdh);
            this.Controls.Add(this.tfhje);
            this.Controls.Add(this.lab25);
            this.Controls.Add(this.lab22);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.tfhrdh);
            this.Controls.Add(this.tdh);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.lab29);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.lfh);
            this.Controls.Add(this.tydh);
            this.Controls.Add(this.lab16);
            this.Controls.Add(this.lab11);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.tshyf);
            this.Controls.Add(this.lab21);
            this.Controls.Add(this.lab15);
            this.Controls.Add(this.tzzf);
            this.Controls.Add(this.lab18);
            this.Controls.Add(this.thkje);
            this.Controls.Add(this.lab13);
            this.Controls.Add(this.lab19);
            this.Controls.Add(this.tqtfy);
            this.Controls.Add(this.tsnyf);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab6);
            this.KeyPreview = true;
            this.Name = "input_yddj";
            this.Text = "运单登记";
            this.Load += new System.EventHandler(this.input_yddj_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_yddj_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.mfhr.ResumeLayout(false);
            this.mshr.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
