/*
 * A dialog that gathers waybill search settings and turns them into the text of an SQL condition.
 * The constructor presets the date range and starts the lookup boxes. The query button builds
 * tjstr from those inputs and then closes the form. Every clause after the date range is joined
 * with " and ", and a radio group left on its "全部" option adds nothing. tjstr is only filled when
 * the query button is pressed; closing with Escape or the window frame leaves it as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace caltalia
{
    public class cx_ydtj :myform
    {
        /// <summary>
        /// The condition text built by bcx_Click. It starts as "" and keeps that value unless the
        /// query button runs.
        /// </summary>
        public string tjstr = "";
        public cx_tyd cxtyd;

        private System.ComponentModel.IContainer components = null;
        private fast fastfhz;
        private fast fastdhz;
        private lab lab3;
        private dtxt d1;
        private lab lab1;
        private lab lab5;
        private but bcx;
        private dtxt d2;
        private lab lab6;
        private fast fastzzz;
        private lab lab2;
        private txt tshr;
        private txt tshrdh;
        private lab lab9;
        private lab lab11;
        private fast fastkpr;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rxfwj;
        private System.Windows.Forms.RadioButton rtf;
        private System.Windows.Forms.RadioButton ryf;
        private System.Windows.Forms.RadioButton rhdf;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rzc;
        private System.Windows.Forms.RadioButton rzy;
        private System.Windows.Forms.RadioButton rzr;
        private System.Windows.Forms.RadioButton rfkfsall;
        private System.Windows.Forms.RadioButton rydlxall;
        private System.Windows.Forms.CheckBox chqhd;
        private System.Windows.Forms.CheckBox chdshk;
        private lab lab4;
        private txtn tdh;
        private txt tydh;
        private lab lab8;
        private lab lab10;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton ryzf;
        private System.Windows.Forms.RadioButton rytfwc;
        private System.Windows.Forms.RadioButton ryth;
        private System.Windows.Forms.RadioButton rwth;
        private System.Windows.Forms.RadioButton rwfh;
        private System.Windows.Forms.RadioButton ryfh;
        private System.Windows.Forms.RadioButton rztall;
        private txtn tdh2;
        private lab lab12;
        private fast fastshd;
        private lab lab7;
        private fast fastdzzz;
        private lab lab13;
        private System.Windows.Forms.RadioButton rok;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rys;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton rws;
        private txt thwmc;
        private lab lab14;
        private System.Windows.Forms.CheckBox chzzf;

        public cx_ydtj()
        {
            InitializeComponent();
            d2.Value = DateTime.Now ;
            // Makes the range cover the configured number of days, counting today. For example, a
            // setting of "7" gives AddDays(-6). int.Parse throws if the setting is not a whole
            // number.
            d1.Value = d2.Value.AddDays(1 - int.Parse(lf.set.运单查询天数));
            // Each lookup box is started with the name of the list it picks from. A box whose bh
            // is still 0 adds no filter in bcx_Click.
            fastfhz.start("筛选_站点表", 0, 200);
            fastdhz.start("筛选_站点表", 0, 200);
            fastshd.start("筛选_收货站点表", 0, 200);
            fastdzzz.start("筛选_中转站点表", 0, 200);
            fastkpr.start("筛选_员工表", 0, 200);
            fastzzz.start("筛选_同行表", 0, 200);
        }

        private void cx_ydtj_Load(object sender, EventArgs e)
        {

        }

        private void cx_ydtj_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in InitializeComponent, lets the form see Escape before the focused
            // control does. Closing here skips building tjstr.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            // The dates are written in the current culture's short date format. Because every
            // later filter is appended, the string always starts with this range.
            tjstr = "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'";
            // bh is a numeric id, so it is added without quotes. An id of 0 means nothing was
            // picked.
            if (fastfhz.bh != 0)
            {
                tjstr += " and fhz=" + fastfhz.bh.ToString();
            }
            if (fastdhz.bh != 0)
            {
                tjstr += " and dhz=" + fastdhz.bh.ToString();
            }
            if (fastzzz.bh != 0)
            {
                tjstr += " and zzz=" + fastzzz.bh.ToString();
            }
            if (fastshd.bh != 0)
            {
                tjstr += " and shd=" + fastshd.bh.ToString();
            }
            if (fastkpr.bh != 0)
            {
                tjstr += " and kpr=" + fastkpr.bh.ToString();
            }
            if (fastdzzz.bh != 0)
            {
                tjstr += " and dzzz=" + fastdzzz.bh.ToString();
            }
            if (tydh.Text != "")
            {
                // Doubling single quotes keeps the typed text inside the quoted LIKE pattern. The
                // % on both ends makes it a substring match. The empty check runs before Trim, so
                // input of only spaces becomes like '%%'.
                tjstr += " and ydh like '%" + tydh.Text.Trim().Replace("'", "''") + "%'";
            }
            // A start number alone matches one waybill. For example, tdh 100 with tdh2 0 gives
            // dh=100. tdh 100 with tdh2 120 gives dh>=100 and dh<=120. If tdh is 0, no number
            // filter is added whatever tdh2 holds.
            if (tdh.getvalue()>0 && tdh2.getvalue()==0)
            {
                tjstr += " and dh=" + tdh.getvalue().ToString();
            }

            if (tdh.getvalue() > 0 && tdh2.getvalue()>0)
            {
                tjstr += " and dh>=" + tdh.getvalue().ToString() + " and dh<=" + tdh2.getvalue().ToString();
            }

            if (tshr.Text != "")
            {
                tjstr += " and shr like '%" + tshr.Text.Trim().Replace("'", "''") + "%'";
            }
            if (tshrdh.Text != "")
            {
                tjstr += " and shrdh like '%" + tshrdh.Text.Trim().Replace("'", "''") + "%'";
            }
            // Radio buttons in one group exclude each other, so each group adds at most one fkfs
            // or ydlx clause.
            if (ryf.Checked)
            {
                tjstr += " and fkfs=1";
            }
            if (rtf.Checked)
            {
                tjstr += " and fkfs=2";
            }
            if (rhdf.Checked)
            {
                tjstr += " and fkfs=3";
            }
            if (rxfwj.Checked)
            {
                tjstr += " and fkfs=4";
            }
            if (rzy.Checked)
            {
                tjstr += " and ydlx=1";
            }
            if (rzr.Checked)
            {
                tjstr += " and ydlx=2";
            }
            if (rzc.Checked)
            {
                tjstr += " and ydlx=3";
            }

            if (chqhd.Checked)
            {
                // The parentheses keep the OR from escaping the AND chain before it.
                tjstr += " and (qhd=1 or fkfs=3) ";
            }

            if (chdshk.Checked)
            {
                tjstr += " and dshk<>0 ";
            }

            if (rwfh.Checked)
            {
                tjstr += " and ddbh=0";
            }
            if (ryfh.Checked)
            {
                tjstr += " and ddbh>0";
            }
            if (rwth.Checked)
            {
                // The year of thrq decides picked-up versus not. A year of exactly 2000 matches
                // neither option.
                tjstr += " and ddbh>0 and year(thrq)<2000 ";
            }
            if (ryth.Checked)
            {
                tjstr += " and ddbh>0 and year(thrq)>2000 ";
            }

            // The same test as ryth, plus a nonzero fhje.
            if (rytfwc.Checked)
            {
                tjstr += " and ddbh>0 and year(thrq)>2000 and fhje<>0 ";
            }
            if (ryzf.Checked)
            {
                tjstr += " and zt=1";
            }
            // rok is checked by default, so zt=0 is added unless rztall or ryzf is chosen.
            if (rok.Checked)
            {
                tjstr += " and zt=0";
            }
            if (rys.Checked)
            {
                tjstr += " and sh>0";
            }
            if (rws.Checked)
            {
                tjstr += " and sh=0";
            }

            if (thwmc.Text != "")
            {
                tjstr += " and hwmc like '%" + thwmc.Text.Trim().Replace("'", "''") + "%'";
            }

            if(chzzf.Checked)
            {
                tjstr +=" and zzf>0";
            }
            // Closing right after building hands the finished tjstr back with the form closed.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls. Each radio group gets a default option: "全部" in most groups, and
        /// rok in the status group. Enter triggers bcx through AcceptButton. The lookup boxes start
        /// with bh 0 and Enabled false.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cx_ydtj));
            this.fastfhz = new fast();
            this.fastdhz = new fast();
            this.lab3 = new lab();
            this.d1 = new dtxt();
            this.lab1 = new lab();
            this.lab5 = new lab();
            this.bcx = new but();
            this.d2 = new dtxt();
            this.lab6 = new lab();
            this.fastzzz = new fast();
            this.lab2 = new lab();
            this.tshr = new txt();
            this.tshrdh = new txt();
            this.lab9 = new lab();
            this.lab11 = new lab();
            this.fastkpr = new fast();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rfkfsall = new System.Windows.Forms.RadioButton();
            this.rxfwj = new System.Windows.Forms.RadioButton();
            this.rtf = new System.Windows.Forms.RadioButton();
            this.ryf = new System.Windows.Forms.RadioButton();
            this.rhdf = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rydlxall = new System.Windows.Forms.RadioButton();
            this.rzc = new System.Windows.Forms.RadioButton();
            this.rzy = new System.Windows.Forms.RadioButton();
            this.rzr = new System.Windows.Forms.RadioButton();
            this.chqhd = new System.Windows.Forms.CheckBox();
            this.chdshk = new System.Windows.Forms.CheckBox();
            this.lab4 = new lab();
            this.tdh = new txtn();
            this.tydh = new txt();
            this.lab8 = new lab();
            this.lab10 = new lab();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rok = new System.Windows.Forms.RadioButton();
            this.ryzf = new System.Windows.Forms.RadioButton();
            this.rztall = new System.Windows.Forms.RadioButton();
            this.rytfwc = new System.Windows.Forms.RadioButton();
            this.ryth = new System.Windows.Forms.RadioButton();
            this.rwth = new System.Windows.Forms.RadioButton();
            this.rwfh = new System.Windows.Forms.RadioButton();
            this.ryfh = new System.Windows.Forms.RadioButton();
            this.tdh2 = new txtn();
            this.lab12 = new lab();
            this.fastshd = new fast();
            this.lab7 = new lab();
            this.fastdzzz = new fast();
            this.lab13 = new lab();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rys = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.rws = new System.Windows.Forms.RadioButton();
            this.thwmc = new txt();
            this.lab14 = new lab();
            this.chzzf = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastfhz
            // 
            this.fastfhz.bh = 0;
            this.fastfhz.Enabled = false;
            this.fastfhz.Location = new System.Drawing.Point(88, 44);
            this.fastfhz.Name = "fastfhz";
            this.fastfhz.row = 0;
            this.fastfhz.Size = new System.Drawing.Size(91, 24);
            this.fastfhz.TabIndex = 2;
            // 
            // fastdhz
            // 
            this.fastdhz.bh = 0;
            this.fastdhz.Enabled = false;
            this.fastdhz.Location = new System.Drawing.Point(277, 44);
            this.fastdhz.Name = "fastdhz";
            this.fastdhz.row = 0;
            this.fastdhz.Size = new System.Drawing.Size(87, 24);
            this.fastdhz.TabIndex = 3;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 11F);
            this.lab3.Location = new System.Drawing.Point(15, 47);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(67, 15);
            this.lab3.TabIndex = 55;
            this.lab3.Text = "发货站点";
            // 
            // d1
            // 
            this.d1.Font = new System.Drawing.Font("宋体", 11F);
            this.d1.Location = new System.Drawing.Point(88, 9);
            this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d1.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d1.Name = "d1";
            this.d1.Size = new System.Drawing.Size(138, 24);
            this.d1.TabIndex = 0;
            this.d1.Value = new System.DateTime(2009, 5, 1, 0, 0, 0, 0);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 11F);
            this.lab1.Location = new System.Drawing.Point(17, 12);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(67, 15);
            this.lab1.TabIndex = 46;
            this.lab1.Text = "开始日期";
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F);
            this.lab5.Location = new System.Drawing.Point(199, 47);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(67, 15);
            this.lab5.TabIndex = 47;
            this.lab5.Text = "到货站点";
            // 
            // bcx
            // 
            this.bcx.Font = new System.Drawing.Font("宋体", 11F);
            this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
            this.bcx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bcx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bcx.Location = new System.Drawing.Point(437, 410);
            this.bcx.Margin = new System.Windows.Forms.Padding(2);
            this.bcx.Name = "bcx";
            this.bcx.Size = new System.Drawing.Size(114, 47);
            this.bcx.TabIndex = 18;
            this.bcx.Text = "进行查询";
            this.bcx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bcx.UseVisualStyleBackColor = true;
            this.bcx.Click += new System.EventHandler(this.bcx_Click);
            // 
            // d2
            // 
            this.d2.Font = new System.Drawing.Font("宋体", 11F);
            this.d2.Location = new System.Drawing.Point(415, 9);
            this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.d2.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.d2.Name = "d2";
            this.d2.Size = new System.Drawing.Size(139, 24);
            this.d2.TabIndex = 1;
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F);
            this.lab6.Location = new System.Drawing.Point(333, 12);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(67, 15);
            this.lab6.TabIndex = 58;
            this.lab6.Text = "结束日期";
            // 
            // fastzzz
            // 
            this.fastzzz.bh = 0;
            this.fastzzz.Enabled = false;
            this.fastzzz.Location = new System.Drawing.Point(463, 44);
            this.fastzzz.Name = "fastzzz";
            this.fastzzz.row = 0;
            this.fastzzz.Size = new System.Drawing.Size(91, 24);
            this.fastzzz.TabIndex = 4;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 11F);
            this.lab2.Location = new System.Drawing.Point(385, 50);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(67, 15);
            this.lab2.TabIndex = 60;
            this.lab2.Text = "中转站点";
            // 
            // tshr
            // 
            this.tshr.Font = new System.Drawing.Font("宋体", 11F);
            this.tshr.Location = new System.Drawing.Point(88, 141);
            this.tshr.MaxByteLength = 0;
            this.tshr.Name = "tshr";
            this.tshr.Size = new System.Drawing.Size(91, 24);
            this.tshr.TabIndex = 11;
            // 
            // tshrdh
            // 
            this.tshrdh.Font = new System.Drawing.Font("宋体", 11F);
            this.tshrdh.Location = new System.Drawing.Point(277, 141);
            this.tshrdh.MaxByteLength = 0;
            this.tshrdh.Name = "tshrdh";
            this.tshrdh.Size = new System.Drawing.Size(87, 24);
            this.tshrdh.TabIndex = 12;
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 11F);
            this.lab9.Location = new System.Drawing.Point(15, 144);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(52, 15);
            this.lab9.TabIndex = 63;
            this.lab9.Text = "收货人";
            // 
            // lab11
            // 
            this.lab11.AutoSize = true;
            this.lab11.Font = new System.Drawing.Font("宋体", 11F);
            this.lab11.Location = new System.Drawing.Point(200, 144);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(67, 15);
            this.lab11.TabIndex = 65;
            this.lab11.Text = "收货电话";
            // 
            // fastkpr
            // 
            this.fastkpr.bh = 0;
            this.fastkpr.Enabled = false;
            this.fastkpr.Location = new System.Drawing.Point(463, 74);
            this.fastkpr.Name = "fastkpr";
            this.fastkpr.row = 0;
            this.fastkpr.Size = new System.Drawing.Size(91, 24);
            this.fastkpr.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rfkfsall);
            this.groupBox1.Controls.Add(this.rxfwj);
            this.groupBox1.Controls.Add(this.rtf);
            this.groupBox1.Controls.Add(this.ryf);
            this.groupBox1.Controls.Add(this.rhdf);
            this.groupBox1.Location = new System.Drawing.Point(12, 235);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(403, 49);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款方式";
            // 
            // rfkfsall
            // 
            this.rfkfsall.AutoSize = true;
            this.rfkfsall.Checked = true;
            this.rfkfsall.Font = new System.Drawing.Font("宋体", 11F);
            this.rfkfsall.Location = new System.Drawing.Point(332, 18);
            this.rfkfsall.Name = "rfkfsall";
            this.rfkfsall.Size = new System.Drawing.Size(55, 19);
            this.rfkfsall.TabIndex = 4;
            this.rfkfsall.TabStop = true;
            this.rfkfsall.Text = "全部";
            this.rfkfsall.UseVisualStyleBackColor = true;
            // 
            // rxfwj
            // 
            this.rxfwj.AutoSize = true;
            this.rxfwj.Font = new System.Drawing.Font("宋体", 11F);
            this.rxfwj.Location = new System.Drawing.Point(222, 18);
            this.rxfwj.Name = "rxfwj";
            this.rxfwj.Size = new System.Drawing.Size(85, 19);
            this.rxfwj.TabIndex = 3;
            this.rxfwj.Text = "现付未结";
            this.rxfwj.UseVisualStyleBackColor = true;
            // 
            // rtf
            // 
            this.rtf.AutoSize = true;
            this.rtf.Font = new System.Drawing.Font("宋体", 11F);
            this.rtf.Location = new System.Drawing.Point(79, 18);
            this.rtf.Name = "rtf";
            this.rtf.Size = new System.Drawing.Size(55, 19);
            this.rtf.TabIndex = 1;
            this.rtf.Text = "提付";
            this.rtf.UseVisualStyleBackColor = true;
            // 
            // ryf
            // 
            this.ryf.AutoSize = true;
            this.ryf.Font = new System.Drawing.Font("宋体", 11F);
            this.ryf.Location = new System.Drawing.Point(16, 18);
            this.ryf.Name = "ryf";
            this.ryf.Size = new System.Drawing.Size(55, 19);
            this.ryf.TabIndex = 0;
            this.ryf.Text = "已付";
            this.ryf.UseVisualStyleBackColor = true;
            // 
            // rhdf
            // 
            this.rhdf.AutoSize = true;
            this.rhdf.Font = new System.Drawing.Font("宋体", 11F);
            this.rhdf.Location = new System.Drawing.Point(143, 18);
            this.rhdf.Name = "rhdf";
            this.rhdf.Size = new System.Drawing.Size(70, 19);
            this.rhdf.TabIndex = 2;
            this.rhdf.Text = "回单付";
            this.rhdf.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rydlxall);
            this.groupBox2.Controls.Add(this.rzc);
            this.groupBox2.Controls.Add(this.rzy);
            this.groupBox2.Controls.Add(this.rzr);
            this.groupBox2.Location = new System.Drawing.Point(12, 178);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(307, 49);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "运单类型";
            // 
            // rydlxall
            // 
            this.rydlxall.AutoSize = true;
            this.rydlxall.Checked = true;
            this.rydlxall.Font = new System.Drawing.Font("宋体", 11F);
            this.rydlxall.Location = new System.Drawing.Point(220, 19);
            this.rydlxall.Name = "rydlxall";
            this.rydlxall.Size = new System.Drawing.Size(55, 19);
            this.rydlxall.TabIndex = 3;
            this.rydlxall.TabStop = true;
            this.rydlxall.Text = "全部";
            this.rydlxall.UseVisualStyleBackColor = true;
            // 
            // rzc
            // 
            this.rzc.AutoSize = true;
            this.rzc.Font = new System.Drawing.Font("宋体", 11F);
            this.rzc.Location = new System.Drawing.Point(134, 19);
            this.rzc.Name = "rzc";
            this.rzc.Size = new System.Drawing.Size(55, 19);
            this.rzc.TabIndex = 2;
            this.rzc.Text = "转出";
            this.rzc.UseVisualStyleBackColor = true;
            // 
            // rzy
            // 
            this.rzy.AutoSize = true;
            this.rzy.Font = new System.Drawing.Font("宋体", 11F);
            this.rzy.Location = new System.Drawing.Point(16, 19);
            this.rzy.Name = "rzy";
            this.rzy.Size = new System.Drawing.Size(55, 19);
            this.rzy.TabIndex = 0;
            this.rzy.Text = "自运";
            this.rzy.UseVisualStyleBackColor = true;
            // 
            // rzr
            // 
            this.rzr.AutoSize = true;
            this.rzr.Font = new System.Drawing.Font("宋体", 11F);
            this.rzr.Location = new System.Drawing.Point(77, 19);
            this.rzr.Name = "rzr";
            this.rzr.Size = new System.Drawing.Size(55, 19);
            this.rzr.TabIndex = 1;
            this.rzr.Text = "转入";
            this.rzr.UseVisualStyleBackColor = true;
            // 
            // chqhd
            // 
            this.chqhd.AutoSize = true;
            this.chqhd.Font = new System.Drawing.Font("宋体", 11F);
            this.chqhd.Location = new System.Drawing.Point(360, 199);
            this.chqhd.Name = "chqhd";
            this.chqhd.Size = new System.Drawing.Size(71, 19);
            this.chqhd.TabIndex = 15;
            this.chqhd.Text = "签回单";
            this.chqhd.UseVisualStyleBackColor = true;
            // 
            // chdshk
            // 
            this.chdshk.AutoSize = true;
            this.chdshk.Font = new System.Drawing.Font("宋体", 11F);
            this.chdshk.Location = new System.Drawing.Point(452, 197);
            this.chdshk.Name = "chdshk";
            this.chdshk.Size = new System.Drawing.Size(86, 19);
            this.chdshk.TabIndex = 16;
            this.chdshk.Text = "代收货款";
            this.chdshk.UseVisualStyleBackColor = true;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 11F);
            this.lab4.Location = new System.Drawing.Point(392, 77);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(52, 15);
            this.lab4.TabIndex = 73;
            this.lab4.Text = "开票人";
            // 
            // tdh
            // 
            this.tdh.Font = new System.Drawing.Font("宋体", 11F);
            this.tdh.Location = new System.Drawing.Point(277, 111);
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(87, 24);
            this.tdh.TabIndex = 9;
            // 
            // tydh
            // 
            this.tydh.Font = new System.Drawing.Font("宋体", 11F);
            this.tydh.Location = new System.Drawing.Point(88, 111);
            this.tydh.MaxByteLength = 0;
            this.tydh.Name = "tydh";
            this.tydh.Size = new System.Drawing.Size(91, 24);
            this.tydh.TabIndex = 8;
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 11F);
            this.lab8.Location = new System.Drawing.Point(15, 116);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(52, 15);
            this.lab8.TabIndex = 74;
            this.lab8.Text = "运单号";
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new System.Drawing.Font("宋体", 11F);
            this.lab10.Location = new System.Drawing.Point(200, 114);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(67, 15);
            this.lab10.TabIndex = 76;
            this.lab10.Text = "开始单号";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rok);
            this.groupBox3.Controls.Add(this.ryzf);
            this.groupBox3.Controls.Add(this.rztall);
            this.groupBox3.Location = new System.Drawing.Point(11, 406);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(275, 49);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "状态";
            // 
            // rok
            // 
            this.rok.AutoSize = true;
            this.rok.Checked = true;
            this.rok.Font = new System.Drawing.Font("宋体", 11F);
            this.rok.Location = new System.Drawing.Point(16, 20);
            this.rok.Name = "rok";
            this.rok.Size = new System.Drawing.Size(55, 19);
            this.rok.TabIndex = 7;
            this.rok.TabStop = true;
            this.rok.Text = "正常";
            this.rok.UseVisualStyleBackColor = true;
            // 
            // ryzf
            // 
            this.ryzf.AutoSize = true;
            this.ryzf.Font = new System.Drawing.Font("宋体", 11F);
            this.ryzf.Location = new System.Drawing.Point(92, 20);
            this.ryzf.Name = "ryzf";
            this.ryzf.Size = new System.Drawing.Size(70, 19);
            this.ryzf.TabIndex = 5;
            this.ryzf.Text = "已作废";
            this.ryzf.UseVisualStyleBackColor = true;
            // 
            // rztall
            // 
            this.rztall.AutoSize = true;
            this.rztall.Font = new System.Drawing.Font("宋体", 11F);
            this.rztall.Location = new System.Drawing.Point(189, 20);
            this.rztall.Name = "rztall";
            this.rztall.Size = new System.Drawing.Size(55, 19);
            this.rztall.TabIndex = 6;
            this.rztall.Text = "全部";
            this.rztall.UseVisualStyleBackColor = true;
            // 
            // rytfwc
            // 
            this.rytfwc.AutoSize = true;
            this.rytfwc.Font = new System.Drawing.Font("宋体", 11F);
            this.rytfwc.Location = new System.Drawing.Point(332, 19);
            this.rytfwc.Name = "rytfwc";
            this.rytfwc.Size = new System.Drawing.Size(100, 19);
            this.rytfwc.TabIndex = 4;
            this.rytfwc.Text = "有提付误差";
            this.rytfwc.UseVisualStyleBackColor = true;
            // 
            // ryth
            // 
            this.ryth.AutoSize = true;
            this.ryth.Font = new System.Drawing.Font("宋体", 11F);
            this.ryth.Location = new System.Drawing.Point(247, 19);
            this.ryth.Name = "ryth";
            this.ryth.Size = new System.Drawing.Size(70, 19);
            this.ryth.TabIndex = 3;
            this.ryth.Text = "已提货";
            this.ryth.UseVisualStyleBackColor = true;
            // 
            // rwth
            // 
            this.rwth.AutoSize = true;
            this.rwth.Font = new System.Drawing.Font("宋体", 11F);
            this.rwth.Location = new System.Drawing.Point(168, 19);
            this.rwth.Name = "rwth";
            this.rwth.Size = new System.Drawing.Size(70, 19);
            this.rwth.TabIndex = 2;
            this.rwth.Text = "未提货";
            this.rwth.UseVisualStyleBackColor = true;
            // 
            // rwfh
            // 
            this.rwfh.AutoSize = true;
            this.rwfh.Font = new System.Drawing.Font("宋体", 11F);
            this.rwfh.Location = new System.Drawing.Point(16, 19);
            this.rwfh.Name = "rwfh";
            this.rwfh.Size = new System.Drawing.Size(70, 19);
            this.rwfh.TabIndex = 0;
            this.rwfh.Text = "未发货";
            this.rwfh.UseVisualStyleBackColor = true;
            // 
            // ryfh
            // 
            this.ryfh.AutoSize = true;
            this.ryfh.Font = new System.Drawing.Font("宋体", 11F);
            this.ryfh.Location = new System.Drawing.Point(92, 19);
            this.ryfh.Name = "ryfh";
            this.ryfh.Size = new System.Drawing.Size(70, 19);
            this.ryfh.TabIndex = 1;
            this.ryfh.Text = "已发货";
            this.ryfh.UseVisualStyleBackColor = true;
            // 
            // tdh2
            // 
            this.tdh2.Font = new System.Drawing.Font("宋体", 11F);
            this.tdh2.Location = new System.Drawing.Point(463, 111);
            this.tdh2.Name = "tdh2";
            this.tdh2.Size = new System.Drawing.Size(91, 24);
            this.tdh2.TabIndex = 10;
            // 
            // lab12
            // 
            this.lab12.AutoSize = true;
            this.lab12.Font = new System.Drawing.Font("宋体", 11F);
            this.lab12.Location = new System.Drawing.Point(385, 114);
            this.lab12.Name = "lab12";
            this.lab12.Size = new System.Drawing.Size(67, 15);
            this.lab12.TabIndex = 79;
            this.lab12.Text = "结束单号";
            // 
            // fastshd
            // 
            this.fastshd.bh = 0;
            this.fastshd.Enabled = false;
            this.fastshd.Location = new System.Drawing.Point(88, 74);
            this.fastshd.Name = "fastshd";
            this.fastshd.row = 0;
            this.fastshd.Size = new System.Drawing.Size(91, 24);
            this.fastshd.TabIndex = 5;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F);
            this.lab7.Location = new System.Drawing.Point(15, 77);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(52, 15);
            this.lab7.TabIndex = 81;
            this.lab7.Text = "收货点";
            // 
            // fastdzzz
            // 
            this.fastdzzz.bh = 0;
            this.fastdzzz.Enabled = false;
            this.fastdzzz.Location = new System.Drawing.Point(277, 74);
            this.fastdzzz.Name = "fastdzzz";
            this.fastdzzz.row = 0;
            this.fastdzzz.Size = new System.Drawing.Size(87, 24);
            this.fastdzzz.TabIndex = 6;
            // 
            // lab13
            // 
            this.lab13.AutoSize = true;
            this.lab13.Font = new System.Drawing.Font("宋体", 11F);
            this.lab13.Location = new System.Drawing.Point(200, 77);
            this.lab13.Name = "lab13";
            this.lab13.Size = new System.Drawing.Size(67, 15);
            this.lab13.TabIndex = 83;
            this.lab13.Text = "到站中转";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButton1);
            this.groupBox4.Controls.Add(this.rwth);
            this.groupBox4.Controls.Add(this.ryth);
            this.groupBox4.Controls.Add(this.rytfwc);
            this.groupBox4.Controls.Add(this.rwfh);
            this.groupBox4.Controls.Add(this.ryfh);
            this.groupBox4.Location = new System.Drawing.Point(11, 292);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(541, 49);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "提货";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new System.Drawing.Font("宋体", 11F);
            this.radioButton1.Location = new System.Drawing.Point(472, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(55, 19);
            this.radioButton1.TabIndex = 5;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "全部";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rys);
            this.groupBox5.Controls.Add(this.radioButton4);
            this.groupBox5.Controls.Add(this.rws);
            this.groupBox5.Location = new System.Drawing.Point(11, 349);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(275, 49);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "审核";
            // 
            // rys
            // 
            this.rys.AutoSize = true;
            this.rys.Font = new System.Drawing.Font("宋体", 11F);
            this.rys.Location = new System.Drawing.Point(16, 20);
            this.rys.Name = "rys";
            this.rys.Size = new System.Drawing.Size(55, 19);
            this.rys.TabIndex = 10;
            this.rys.Text = "已审";
            this.rys.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Font = new System.Drawing.Font("宋体", 11F);
            this.radioButton4.Location = new System.Drawing.Point(190, 20);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(55, 19);
            this.radioButton4.TabIndex = 9;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "全部";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // rws
            // 
            this.rws.AutoSize = true;
            this.rws.Font = new System.Drawing.Font("宋体", 11F);
            this.rws.Location = new System.Drawing.Point(92, 20);
            this.rws.Name = "rws";
            this.rws.Size = new System.Drawing.Size(55, 19);
            this.rws.TabIndex = 8;
            this.rws.Text = "未审";
            this.rws.UseVisualStyleBackColor = true;
            // 
            // thwmc
            // 
            this.thwmc.Font = new System.Drawing.Font("宋体", 11F);
            this.thwmc.Location = new System.Drawing.Point(463, 141);
            this.thwmc.MaxByteLength = 0;
            this.thwmc.Name = "thwmc";
            this.thwmc.Size = new System.Drawing.Size(91, 24);
            this.thwmc.TabIndex = 84;
            // 
            // lab14
            // 
            this.lab14.AutoSize = true;
            this.lab14.Font = new System.Drawing.Font("宋体", 11F);
            this.lab14.Location = new System.Drawing.Point(386, 144);
            this.lab14.Name = "lab14";
            this.lab14.Size = new System.Drawing.Size(67, 15);
            this.lab14.TabIndex = 85;
            this.lab14.Text = "货物名称";
            // 
            // chzzf
            // 
            this.chzzf.AutoSize = true;
            this.chzzf.Font = new System.Drawing.Font("宋体", 11F);
            this.chzzf.Location = new System.Drawing.Point(452, 253);
            this.chzzf.Name = "chzzf";
            this.chzzf.Size = new System.Drawing.Size(86, 19);
            this.chzzf.TabIndex = 86;
            this.chzzf.Text = "有中转费";
            this.chzzf.UseVisualStyleBackColor = true;
            // 
            // cx_ydtj
            // 
            this.AcceptButton = this.bcx;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(569, 471);
            this.Controls.Add(this.fastzzz);
            this.Controls.Add(this.fastkpr);
            this.Controls.Add(this.chzzf);
            this.Controls.Add(this.fastfhz);
            this.Controls.Add(this.fastshd);
            this.Controls.Add(this.fastdhz);
            this.Controls.Add(this.fastdzzz);
            this.Controls.Add(this.thwmc);
            this.Controls.Add(this.lab14);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lab13);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.lab12);
            this.Controls.Add(this.tdh2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.tdh);
            this.Controls.Add(this.tydh);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.chdshk);
            this.Controls.Add(this.chqhd);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.tshr);
            this.Controls.Add(this.tshrdh);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.lab11);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.d2);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.d1);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.bcx);
            this.KeyPreview = true;
            this.Name = "cx_ydtj";
            this.Text = "条件查询";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.cx_ydtj_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cx_ydtj_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
