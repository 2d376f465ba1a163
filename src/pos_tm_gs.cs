/*
 * Shows a fixed-size dialog for editing a barcode label layout and stores it in an INI file named
 * tm.ini in the process's current directory. On Load, the form reads each key with
 * GetPrivateProfileString and replaces a control's starting value only where the file has a value.
 * Clicking the save button writes every control back with WritePrivateProfileString, shows a
 * confirmation and closes the form. The layout covers three barcode slots (sections tm01–tm03),
 * three text slots (txt01–txt03), three price slots (dj01–dj03, which add a rotation key z) and a
 * page section. The page section holds size, gap, speed, darkness, a marker text, wrap settings
 * and a printer name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Runtime.InteropServices;
namespace caltalia
{
    /// <summary>
    /// Each slot is a row of controls: a checkbox saying whether it prints (key v), then x and y
    /// offsets and w and h values. The int fields below are overwritten on every save, so the INI
    /// file is the only place settings live between openings.
    /// </summary>
    public class pos_tm_gs : myform
    {
        /// <summary>
        /// Container released in Dispose when it is non-null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Save button; InitializeComponent wires its Click to but3_Click.
        /// </summary>
        private but bset;

        private lab lab1;

        private lab lab2;

        /// <summary>
        /// Left offset of barcode slot 1, range 0–2000, default 10. Each tm01_/tm02_/tm03_ group
        /// has x (0–2000), y (0–1000), w and h (0–500) and a checkbox v, saved under sections tm01
        /// to tm03.
        /// </summary>
        private NumericUpDown tm01_x;

        private lab lab5;

        private lab lab6;

        private NumericUpDown tm01_y;

        private lab lab7;

        private NumericUpDown tm01_w;

        private lab lab8;

        private NumericUpDown tm01_h;

        private CheckBox tm01_v;

        private CheckBox tm02_v;

        private lab lab10;

        private NumericUpDown tm02_h;

        private lab lab11;

        private NumericUpDown tm02_w;

        private lab lab12;

        private NumericUpDown tm02_y;

        private lab lab13;

        private NumericUpDown tm02_x;

        private CheckBox tm03_v;

        private lab lab14;

        private NumericUpDown tm03_h;

        private lab lab15;

        private NumericUpDown tm03_w;

        private lab lab16;

        private NumericUpDown tm03_y;

        private lab lab17;

        private NumericUpDown tm03_x;

        /// <summary>
        /// Text slots t01_ to t03_ map to sections txt01 to txt03. Here w is limited to 1–30 and h,
        /// labelled as font size, to 6–500, with defaults w 20 and h 8.
        /// </summary>
        private CheckBox t03_v;

        private lab lab9;

        private NumericUpDown t03_h;

        private lab lab18;

        private NumericUpDown t03_w;

        private lab lab19;

        private NumericUpDown t03_y;

        private lab lab20;

        private NumericUpDown t03_x;

        private CheckBox t02_v;

        private lab lab21;

        private NumericUpDown t02_h;

        private lab lab22;

        private NumericUpDown t02_w;

        private lab lab23;

        private NumericUpDown t02_y;

        private lab lab24;

        private NumericUpDown t02_x;

        private CheckBox t01_v;

        private lab lab25;

        private NumericUpDown t01_h;

        private lab lab26;

        private NumericUpDown t01_w;

        private lab lab27;

        private NumericUpDown t01_y;

        private lab lab28;

        private NumericUpDown t01_x;

        /// <summary>
        /// Page keys w and h: row_w is 0–500 (default 105) and row_h is 0–200 (default 20), both
        /// labelled in millimetres.
        /// </summary>
        private NumericUpDown row_w;

        private NumericUpDown row_h;

        /// <summary>
        /// Price slots dj01_ to dj03_ use the same ranges as the text slots. They add a rotation
        /// control z (0–400, default 0), saved as key z in sections dj01 to dj03.
        /// </summary>
        private CheckBox dj03_v;

        private lab lab3;

        private NumericUpDown dj03_h;

        private lab lab4;

        private NumericUpDown dj03_w;

        private lab lab29;

        private NumericUpDown dj03_y;

        private lab lab30;

        private NumericUpDown dj03_x;

        private CheckBox dj02_v;

        private lab lab31;

        private NumericUpDown dj02_h;

        private lab lab32;

        private NumericUpDown dj02_w;

        private lab lab33;

        private NumericUpDown dj02_y;

        private lab lab34;

        private NumericUpDown dj02_x;

        private CheckBox dj01_v;

        private lab lab35;

        private NumericUpDown dj01_h;

        private lab lab36;

        private NumericUpDown dj01_w;

        private lab lab37;

        private NumericUpDown dj01_y;

        private lab lab38;

        private NumericUpDown dj01_x;

        private lab lab39;

        private NumericUpDown dj03_z;

        private lab lab40;

        private NumericUpDown dj02_z;

        private lab lab41;

        private NumericUpDown dj01_z;

        /// <summary>
        /// Print speed, saved as page key sd; limited to 1–4, default 4.
        /// </summary>
        private NumericUpDown psd;

        private lab lab42;

        /// <summary>
        /// Colour depth, saved as page key nd; limited to 1–15, default 7.
        /// </summary>
        private NumericUpDown pnd;

        private lab lab43;

        /// <summary>
        /// Label gap, saved as page key jg; range 0–10, default 3.
        /// </summary>
        private NumericUpDown row_jg;

        private lab lab44;

        private lab lab45;

        /// <summary>
        /// Free text saved as page key djbz exactly as typed; the label beside it reads price
        /// marker.
        /// </summary>
        private txt pdjbz;

        /// <summary>
        /// Auto-wrap flag, saved as page key auto. Unlike the slot checkboxes it starts unchecked,
        /// and Load can only turn it on.
        /// </summary>
        private CheckBox ch_auto;

        private lab lab46;

        /// <summary>
        /// Line spacing used with auto-wrap, saved as page key t; range 0–1000, default 15.
        /// </summary>
        private NumericUpDown t_auto;

        /// <summary>
        /// Printer name, saved as page key pname; trimmed before saving.
        /// </summary>
        private txt tname;

        private lab lab47;

        private lab lab48;

        /// <summary>
        /// Integer copies of the barcode and text slot values, assigned and read only inside
        /// but3_Click as a step between the controls and the INI writes. Price and page values skip
        /// this step and are written straight from the controls.
        /// </summary>
        private int tm1_x;

        private int tm1_y;

        private int tm1_w;

        private int tm1_h;

        private int tm1_v;

        private int tm2_x;

        private int tm2_y;

        private int tm2_w;

        private int tm2_h;

        private int tm2_v;

        private int tm3_x;

        private int tm3_y;

        private int tm3_w;

        private int tm3_h;

        private int tm3_v;

        private int txt1_x;

        private int txt1_y;

        private int txt1_w;

        private int txt1_h;

        private int txt1_v;

        private int txt2_x;

        private int txt2_y;

        private int txt2_w;

        private int txt2_h;

        private int txt2_v;

        private int txt3_x;

        private int txt3_y;

        private int txt3_w;

        private int txt3_h;

        private int txt3_v;

        /// <summary>
        /// Built from Environment.CurrentDirectory when the form is constructed, so the working
        /// directory at that moment decides which tm.ini is read and written.
        /// </summary>
        private string FileName = System.Environment.CurrentDirectory + "\\tm.ini";

        /// <summary>
        /// Win32 INI writer: it creates the file, section or key as needed and replaces any
        /// existing value. CharSet.None marshals strings as ANSI, so text such as the printer name
        /// passes through the system code page.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// Win32 INI reader: it copies the stored value into retVal, or def when the file, section
        /// or key is missing. The result is cut to size minus one characters.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.None, ExactSpelling = false, EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Disposes the container only on an explicit dispose and when it exists, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and places the rows at fixed points inside
        /// SuspendLayout/ResumeLayout. The NumericUpDown setup is wrapped in BeginInit/EndInit, so
        /// Minimum, Maximum and Value can be set in any order without range checks firing partway
        /// through. It also wires the save button to but3_Click and the form's Load event to
        /// pos_tm_gs_Load. Each Value set here is the default that stays in effect for any key the
        /// INI file lacks.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caltalia.pos_tm_gs));
            bset = new caltalia.but();
            lab1 = new caltalia.lab();
            lab2 = new caltalia.lab();
            tm01_x = new System.Windows.Forms.NumericUpDown();
            lab5 = new caltalia.lab();
            lab6 = new caltalia.lab();
            tm01_y = new System.Windows.Forms.NumericUpDown();
            lab7 = new caltalia.lab();
            tm01_w = new System.Windows.Forms.NumericUpDown();
            lab8 = new caltalia.lab();
            tm01_h = new System.Windows.Forms.NumericUpDown();
            tm01_v = new System.Windows.Forms.CheckBox();
            tm02_v = new System.Windows.Forms.CheckBox();
            lab10 = new caltalia.lab();
            tm02_h = new System.Windows.Forms.NumericUpDown();
            lab11 = new caltalia.lab();
            tm02_w = new System.Windows.Forms.NumericUpDown();
            lab12 = new caltalia.lab();
            tm02_y = new System.Windows.Forms.NumericUpDown();
            lab13 = new caltalia.lab();
            tm02_x = new System.Windows.Forms.NumericUpDown();
            tm03_v = new System.Windows.Forms.CheckBox();
            lab14 = new caltalia.lab();
            tm03_h = new System.Windows.Forms.NumericUpDown();
            lab15 = new caltalia.lab();
            tm03_w = new System.Windows.Forms.NumericUpDown();
            lab16 = new caltalia.lab();
            tm03_y = new System.Windows.Forms.NumericUpDown();
            lab17 = new caltalia.lab();
            tm03_x = new System.Windows.Forms.NumericUpDown();
            t03_v = new System.Windows.Forms.CheckBox();
            lab9 = new caltalia.lab();
            t03_h = new System.Windows.Forms.NumericUpDown();
            lab18 = new caltalia.lab();
            t03_w = new System.Windows.Forms.NumericUpDown();
            lab19 = new caltalia.lab();
            t03_y = new System.Windows.Forms.NumericUpDown();
            lab20 = new caltalia.lab();
            t03_x = new System.Windows.Forms.NumericUpDown();
            t02_v = new System.Windows.Forms.CheckBox();
            lab21 = new caltalia.lab();
            t02_h = new System.Windows.Forms.NumericUpDown();
            lab22 = new caltalia.lab();
            t02_w = new System.Windows.Forms.NumericUpDown();
            lab23 = new caltalia.lab();
            t02_y = new System.Windows.Forms.NumericUpDown();
            lab24 = new caltalia.lab();
            t02_x = new System.Windows.Forms.NumericUpDown();
            t01_v = new System.Windows.Forms.CheckBox();
            lab25 = new caltalia.lab();
            t01_h = new System.Windows.Forms.NumericUpDown();
            lab26 = new caltalia.lab();
            t01_w = new System.Windows.Forms.NumericUpDown();
            lab27 = new caltalia.lab();
            t01_y = new System.Windows.Forms.NumericUpDown();
            lab28 = new caltalia.lab();
            t01_x = new System.Windows.Forms.NumericUpDown();
            row_w = new System.Windows.Forms.NumericUpDown();
            row_h = new System.Windows.Forms.NumericUpDown();
            dj03_v = new System.Windows.Forms.CheckBox();
            lab3 = new caltalia.lab();
            dj03_h = new System.Windows.Forms.NumericUpDown();
            lab4 = new caltalia.lab();
            dj03_w = new System.Windows.Forms.NumericUpDown();
            lab29 = new caltalia.lab();
            dj03_y = new System.Windows.Forms.NumericUpDown();
            lab30 = new caltalia.lab();
            dj03_x = new System.Windows.Forms.NumericUpDown();
            dj02_v = new System.Windows.Forms.CheckBox();
            lab31 = new caltalia.lab();
            dj02_h = new System.Windows.Forms.NumericUpDown();
            lab32 = new caltalia.lab();
            dj02_w = new System.Windows.Forms.NumericUpDown();
            lab33 = new caltalia.lab();
            dj02_y = new System.Windows.Forms.NumericUpDown();
            lab34 = new caltalia.lab();
            dj02_x = new System.Windows.Forms.NumericUpDown();
            dj01_v = new System.Windows.Forms.CheckBox();
            lab35 = new caltalia.lab();
            dj01_h = new System.Windows.Forms.NumericUpDown();
            lab36 = new caltalia.lab();
            dj01_w = new System.Windows.Forms.NumericUpDown();
            lab37 = new caltalia.lab();
            dj01_y = new System.Windows.Forms.NumericUpDown();
            lab38 = new caltalia.lab();
            dj01_x = new System.Windows.Forms.NumericUpDown();
            lab39 = new caltalia.lab();
            dj03_z = new System.Windows.Forms.NumericUpDown();
            lab40 = new caltalia.lab();
            dj02_z = new System.Windows.Forms.NumericUpDown();
            lab41 = new caltalia.lab();
            dj01_z = new System.Windows.Forms.NumericUpDown();
            psd = new System.Windows.Forms.NumericUpDown();
            lab42 = new caltalia.lab();
            pnd = new System.Windows.Forms.NumericUpDown();
            lab43 = new caltalia.lab();
            row_jg = new System.Windows.Forms.NumericUpDown();
            lab44 = new caltalia.lab();
            lab45 = new caltalia.lab();
            pdjbz = new caltalia.txt();
            ch_auto = new System.Windows.Forms.CheckBox();
            lab46 = new caltalia.lab();
            t_auto = new System.Windows.Forms.NumericUpDown();
            tname = new caltalia.txt();
            lab47 = new caltalia.lab();
            lab48 = new caltalia.lab();
            ((System.ComponentModel.ISupportInitialize)(tm01_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tm01_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tm01_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tm01_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tm02_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tm02_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tm02_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tm02_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tm03_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tm03_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tm03_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tm03_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(t03_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(t03_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(t03_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(t03_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(t02_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(t02_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(t02_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(t02_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(t01_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(t01_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(t01_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(t01_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(row_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(row_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj03_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj03_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj03_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj03_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj02_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj02_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj02_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj02_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj01_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj01_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj01_y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj01_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj03_z)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj02_z)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dj01_z)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(row_jg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(t_auto)).BeginInit();
            SuspendLayout();
            // 
            // bset
            // 
            bset.Font = new System.Drawing.Font("宋体", 10F);
            bset.Image = (System.Drawing.Image)resources.GetObject("bset.Image");
            bset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            bset.Location = new System.Drawing.Point(557, 349);
            bset.Name = "bset";
            bset.Size = new System.Drawing.Size(95, 26);
            bset.TabIndex = 5;
            bset.Text = "保存设置";
            bset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            bset.UseVisualStyleBackColor = true;
            bset.Click += new System.EventHandler(but3_Click);
            // 
            // lab1
            // 
            lab1.AutoSize = true;
            lab1.Font = new System.Drawing.Font("宋体", 10F);
            lab1.Location = new System.Drawing.Point(6, 289);
            lab1.Name = "lab1";
            lab1.Size = new System.Drawing.Size(77, 14);
            lab1.TabIndex = 5;
            lab1.Text = "行宽(毫米)";
            // 
            // lab2
            // 
            lab2.AutoSize = true;
            lab2.Font = new System.Drawing.Font("宋体", 10F);
            lab2.Location = new System.Drawing.Point(156, 289);
            lab2.Name = "lab2";
            lab2.Size = new System.Drawing.Size(77, 14);
            lab2.TabIndex = 7;
            lab2.Text = "行高(毫米)";
            // 
            // tm01_x
            // 
            tm01_x.Font = new System.Drawing.Font("宋体", 10F);
            tm01_x.Location = new System.Drawing.Point(156, 11);
            tm01_x.Maximum = new decimal(new int[4] { 2000, 0, 0, 0 });
            tm01_x.Name = "tm01_x";
            tm01_x.Size = new System.Drawing.Size(53, 23);
            tm01_x.TabIndex = 13;
            tm01_x.TabStop = false;
            tm01_x.Value = new decimal(new int[4] { 10, 0, 0, 0 });
            // 
            // lab5
            // 
            lab5.AutoSize = true;
            lab5.Font = new System.Drawing.Font("宋体", 10F);
            lab5.Location = new System.Drawing.Point(107, 16);
            lab5.Name = "lab5";
            lab5.Size = new System.Drawing.Size(49, 14);
            lab5.TabIndex = 14;
            lab5.Text = "左边距";
            // 
            // lab6
            // 
            lab6.AutoSize = true;
            lab6.Font = new System.Drawing.Font("宋体", 10F);
            lab6.Location = new System.Drawing.Point(224, 16);
            lab6.Name = "lab6";
            lab6.Size = new System.Drawing.Size(49, 14);
            lab6.TabIndex = 16;
            lab6.Text = "上边距";
            // 
            // tm01_y
            // 
            tm01_y.Font = new System.Drawing.Font("宋体", 10F);
            tm01_y.Location = new System.Drawing.Point(273, 11);
            tm01_y.Maximum = new decimal(new int[4] { 1000, 0, 0, 0 });
            tm01_y.Name = "tm01_y";
            tm01_y.Size = new System.Drawing.Size(53, 23);
            tm01_y.TabIndex = 15;
            tm01_y.TabStop = false;
            tm01_y.Value = new decimal(new int[4] { 10, 0, 0, 0 });
            // 
            // lab7
            // 
            lab7.AutoSize = true;
            lab7.Font = new System.Drawing.Font("宋体", 10F);
            lab7.Location = new System.Drawing.Point(346, 16);
            lab7.Name = "lab7";
            lab7.Size = new System.Drawing.Size(35, 14);
            lab7.TabIndex = 18;
            lab7.Text = "宽度";
            // 
            // tm01_w
            // 
            tm01_w.Font = new System.Drawing.Font("宋体", 10F);
            tm01_w.Location = new System.Drawing.Point(381, 11);
            tm01_w.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            tm01_w.Name = "tm01_w";
            tm01_w.Size = new System.Drawing.Size(53, 23);
            tm01_w.TabIndex = 17;
            tm01_w.TabStop = false;
            tm01_w.Value = new decimal(new int[4] { 100, 0, 0, 0 });
            // 
            // lab8
            // 
            lab8.AutoSize = true;
            lab8.Font = new System.Drawing.Font("宋体", 10F);
            lab8.Location = new System.Drawing.Point(453, 16);
            lab8.Name = "lab8";
            lab8.Size = new System.Drawing.Size(35, 14);
            lab8.TabIndex = 20;
            lab8.Text = "高度";
            // 
            // tm01_h
            // 
            tm01_h.Font = new System.Drawing.Font("宋体", 10F);
            tm01_h.Location = new System.Drawing.Point(488, 11);
            tm01_h.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            tm01_h.Name = "tm01_h";
            tm01_h.Size = new System.Drawing.Size(53, 23);
            tm01_h.TabIndex = 19;
            tm01_h.TabStop = false;
            tm01_h.Value = new decimal(new int[4] { 40, 0, 0, 0 });
            // 
            // tm01_v
            // 
            tm01_v.AutoSize = true;
            tm01_v.Checked = true;
            tm01_v.CheckState = System.Windows.Forms.CheckState.Checked;
            tm01_v.Font = new System.Drawing.Font("宋体", 10F);
            tm01_v.Location = new System.Drawing.Point(9, 14);
            tm01_v.Name = "tm01_v";
            tm01_v.Size = new System.Drawing.Size(89, 18);
            tm01_v.TabIndex = 22;
            tm01_v.TabStop = false;
            tm01_v.Text = "打印条码1";
            tm01_v.UseVisualStyleBackColor = true;
            // 
            // tm02_v
            // 
            tm02_v.AutoSize = true;
            tm02_v.Checked = true;
            tm02_v.CheckState = System.Windows.Forms.CheckState.Checked;
            tm02_v.Font = new System.Drawing.Font("宋体", 10F);
            tm02_v.Location = new System.Drawing.Point(9, 38);
            tm02_v.Name = "tm02_v";
            tm02_v.Size = new System.Drawing.Size(89, 18);
            tm02_v.TabIndex = 31;
            tm02_v.TabStop = false;
            tm02_v.Text = "打印条码2";
            tm02_v.UseVisualStyleBackColor = true;
            // 
            // lab10
            // 
            lab10.AutoSize = true;
            lab10.Font = new System.Drawing.Font("宋体", 10F);
            lab10.Location = new System.Drawing.Point(453, 40);
            lab10.Name = "lab10";
            lab10.Size = new System.Drawing.Size(35, 14);
            lab10.TabIndex = 30;
            lab10.Text = "高度";
            // 
            // tm02_h
            // 
            tm02_h.Font = new System.Drawing.Font("宋体", 10F);
            tm02_h.Location = new System.Drawing.Point(488, 35);
            tm02_h.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            tm02_h.Name = "tm02_h";
            tm02_h.Size = new System.Drawing.Size(53, 23);
            tm02_h.TabIndex = 29;
            tm02_h.TabStop = false;
            tm02_h.Value = new decimal(new int[4] { 40, 0, 0, 0 });
            // 
            // lab11
            // 
            lab11.AutoSize = true;
            lab11.Font = new System.Drawing.Font("宋体", 10F);
            lab11.Location = new System.Drawing.Point(346, 40);
            lab11.Name = "lab11";
            lab11.Size = new System.Drawing.Size(35, 14);
            lab11.TabIndex = 28;
            lab11.Text = "宽度";
            // 
            // tm02_w
            // 
            tm02_w.Font = new System.Drawing.Font("宋体", 10F);
            tm02_w.Location = new System.Drawing.Point(381, 35);
            tm02_w.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            tm02_w.Name = "tm02_w";
            tm02_w.Size = new System.Drawing.Size(53, 23);
            tm02_w.TabIndex = 27;
            tm02_w.TabStop = false;
            tm02_w.Value = new decimal(new int[4] { 100, 0, 0, 0 });
            // 
            // lab12
            // 
            lab12.AutoSize = true;
            lab12.Font = new System.Drawing.Font("宋体", 10F);
            lab12.Location = new System.Drawing.Point(224, 40);
            lab12.Name = "lab12";
            lab12.Size = new System.Drawing.Size(49, 14);
            lab12.TabIndex = 26;
            lab12.Text = "上边距";
            // 
            // tm02_y
            // 
            tm02_y.Font = new System.Drawing.Font("宋体", 10F);
            tm02_y.Location = new System.Drawing.Point(273, 35);
            tm02_y.Maximum = new decimal(new int[4] { 1000, 0, 0, 0 });
            tm02_y.Name = "tm02_y";
            tm02_y.Size = new System.Drawing.Size(53, 23);
            tm02_y.TabIndex = 25;
            tm02_y.TabStop = false;
            tm02_y.Value = new decimal(new int[4] { 10, 0, 0, 0 });
            // 
            // lab13
            // 
            lab13.AutoSize = true;
            lab13.Font = new System.Drawing.Font("宋体", 10F);
            lab13.Location = new System.Drawing.Point(107, 40);
            lab13.Name = "lab13";
            lab13.Size = new System.Drawing.Size(49, 14);
            lab13.TabIndex = 24;
            lab13.Text = "左边距";
            // 
            // tm02_x
            // 
            tm02_x.Font = new System.Drawing.Font("宋体", 10F);
            tm02_x.Location = new System.Drawing.Point(156, 35);
            tm02_x.Maximum = new decimal(new int[4] { 2000, 0, 0, 0 });
            tm02_x.Name = "tm02_x";
            tm02_x.Size = new System.Drawing.Size(53, 23);
            tm02_x.TabIndex = 23;
            tm02_x.TabStop = false;
            tm02_x.Value = new decimal(new int[4] { 150, 0, 0, 0 });
            // 
            // tm03_v
            // 
            tm03_v.AutoSize = true;
            tm03_v.Checked = true;
            tm03_v.CheckState = System.Windows.Forms.CheckState.Checked;
            tm03_v.Font = new System.Drawing.Font("宋体", 10F);
            tm03_v.Location = new System.Drawing.Point(9, 62);
            tm03_v.Name = "tm03_v";
            tm03_v.Size = new System.Drawing.Size(89, 18);
            tm03_v.TabIndex = 40;
            tm03_v.TabStop = false;
            tm03_v.Text = "打印条码3";
            tm03_v.UseVisualStyleBackColor = true;
            // 
            // lab14
            // 
            lab14.AutoSize = true;
            lab14.Font = new System.Drawing.Font("宋体", 10F);
            lab14.Location = new System.Drawing.Point(453, 64);
            lab14.Name = "lab14";
            lab14.Size = new System.Drawing.Size(35, 14);
            lab14.TabIndex = 39;
            lab14.Text = "高度";
            // 
            // tm03_h
            // 
            tm03_h.Font = new System.Drawing.Font("宋体", 10F);
            tm03_h.Location = new System.Drawing.Point(488, 59);
            tm03_h.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            tm03_h.Name = "tm03_h";
            tm03_h.Size = new System.Drawing.Size(53, 23);
            tm03_h.TabIndex = 38;
            tm03_h.TabStop = false;
            tm03_h.Value = new decimal(new int[4] { 40, 0, 0, 0 });
            // 
            // lab15
            // 
            lab15.AutoSize = true;
            lab15.Font = new System.Drawing.Font("宋体", 10F);
            lab15.Location = new System.Drawing.Point(346, 64);
            lab15.Name = "lab15";
            lab15.Size = new System.Drawing.Size(35, 14);
            lab15.TabIndex = 37;
            lab15.Text = "宽度";
            // 
            // tm03_w
            // 
            tm03_w.Font = new System.Drawing.Font("宋体", 10F);
            tm03_w.Location = new System.Drawing.Point(381, 59);
            tm03_w.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            tm03_w.Name = "tm03_w";
            tm03_w.Size = new System.Drawing.Size(53, 23);
            tm03_w.TabIndex = 36;
            tm03_w.TabStop = false;
            tm03_w.Value = new decimal(new int[4] { 100, 0, 0, 0 });
            // 
            // lab16
            // 
            lab16.AutoSize = true;
            lab16.Font = new System.Drawing.Font("宋体", 10F);
            lab16.Location = new System.Drawing.Point(224, 64);
            lab16.Name = "lab16";
            lab16.Size = new System.Drawing.Size(49, 14);
            lab16.TabIndex = 35;
            lab16.Text = "上边距";
            // 
            // tm03_y
            // 
            tm03_y.Font = new System.Drawing.Font("宋体", 10F);
            tm03_y.Location = new System.Drawing.Point(273, 59);
            tm03_y.Maximum = new decimal(new int[4] { 1000, 0, 0, 0 });
            tm03_y.Name = "tm03_y";
            tm03_y.Size = new System.Drawing.Size(53, 23);
            tm03_y.TabIndex = 34;
            tm03_y.TabStop = false;
            tm03_y.Value = new decimal(new int[4] { 10, 0, 0, 0 });
            // 
            // lab17
            // 
            lab17.AutoSize = true;
            lab17.Font = new System.Drawing.Font("宋体", 10F);
            lab17.Location = new System.Drawing.Point(107, 64);
            lab17.Name = "lab17";
            lab17.Size = new System.Drawing.Size(49, 14);
            lab17.TabIndex = 33;
            lab17.Text = "左边距";
            // 
            // tm03_x
            // 
            tm03_x.Font = new System.Drawing.Font("宋体", 10F);
            tm03_x.Location = new System.Drawing.Point(156, 59);
            tm03_x.Maximum = new decimal(new int[4] { 2000, 0, 0, 0 });
            tm03_x.Name = "tm03_x";
            tm03_x.Size = new System.Drawing.Size(53, 23);
            tm03_x.TabIndex = 32;
            tm03_x.TabStop = false;
            tm03_x.Value = new decimal(new int[4] { 290, 0, 0, 0 });
            // 
            // t03_v
            // 
            t03_v.AutoSize = true;
            t03_v.Checked = true;
            t03_v.CheckState = System.Windows.Forms.CheckState.Checked;
            t03_v.Font = new System.Drawing.Font("宋体", 10F);
            t03_v.Location = new System.Drawing.Point(9, 151);
            t03_v.Name = "t03_v";
            t03_v.Size = new System.Drawing.Size(89, 18);
            t03_v.TabIndex = 67;
            t03_v.TabStop = false;
            t03_v.Text = "打印文字3";
            t03_v.UseVisualStyleBackColor = true;
            // 
            // lab9
            // 
            lab9.AutoSize = true;
            lab9.Font = new System.Drawing.Font("宋体", 10F);
            lab9.Location = new System.Drawing.Point(453, 153);
            lab9.Name = "lab9";
            lab9.Size = new System.Drawing.Size(35, 14);
            lab9.TabIndex = 66;
            lab9.Text = "字号";
            // 
            // t03_h
            // 
            t03_h.Font = new System.Drawing.Font("宋体", 10F);
            t03_h.Location = new System.Drawing.Point(488, 148);
            t03_h.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            t03_h.Minimum = new decimal(new int[4] { 6, 0, 0, 0 });
            t03_h.Name = "t03_h";
            t03_h.Size = new System.Drawing.Size(53, 23);
            t03_h.TabIndex = 65;
            t03_h.TabStop = false;
            t03_h.Value = new decimal(new int[4] { 8, 0, 0, 0 });
            // 
            // lab18
            // 
            lab18.AutoSize = true;
            lab18.Font = new System.Drawing.Font("宋体", 10F);
            lab18.Location = new System.Drawing.Point(346, 153);
            lab18.Name = "lab18";
            lab18.Size = new System.Drawing.Size(35, 14);
            lab18.TabIndex = 64;
            lab18.Text = "宽度";
            // 
            // t03_w
            // 
            t03_w.Font = new System.Drawing.Font("宋体", 10F);
            t03_w.Location = new System.Drawing.Point(381, 148);
            t03_w.Maximum = new decimal(new int[4] { 30, 0, 0, 0 });
            t03_w.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            t03_w.Name = "t03_w";
            t03_w.Size = new System.Drawing.Size(53, 23);
            t03_w.TabIndex = 63;
            t03_w.TabStop = false;
            t03_w.Value = new decimal(new int[4] { 20, 0, 0, 0 });
            // 
            // lab19
            // 
            lab19.AutoSize = true;
            lab19.Font = new System.Drawing.Font("宋体", 10F);
            lab19.Location = new System.Drawing.Point(224, 153);
            lab19.Name = "lab19";
            lab19.Size = new System.Drawing.Size(49, 14);
            lab19.TabIndex = 62;
            lab19.Text = "上边距";
            // 
            // t03_y
            // 
            t03_y.Font = new System.Drawing.Font("宋体", 10F);
            t03_y.Location = new System.Drawing.Point(273, 148);
            t03_y.Maximum = new decimal(new int[4] { 1000, 0, 0, 0 });
            t03_y.Name = "t03_y";
            t03_y.Size = new System.Drawing.Size(53, 23);
            t03_y.TabIndex = 61;
            t03_y.TabStop = false;
            t03_y.Value = new decimal(new int[4] { 53, 0, 0, 0 });
            // 
            // lab20
            // 
            lab20.AutoSize = true;
            lab20.Font = new System.Drawing.Font("宋体", 10F);
            lab20.Location = new System.Drawing.Point(107, 153);
            lab20.Name = "lab20";
            lab20.Size = new System.Drawing.Size(49, 14);
            lab20.TabIndex = 60;
            lab20.Text = "左边距";
            // 
            // t03_x
            // 
            t03_x.Font = new System.Drawing.Font("宋体", 10F);
            t03_x.Location = new System.Drawing.Point(156, 148);
            t03_x.Maximum = new decimal(new int[4] { 2000, 0, 0, 0 });
            t03_x.Name = "t03_x";
            t03_x.Size = new System.Drawing.Size(53, 23);
            t03_x.TabIndex = 59;
            t03_x.TabStop = false;
            t03_x.Value = new decimal(new int[4] { 290, 0, 0, 0 });
            // 
            // t02_v
            // 
            t02_v.AutoSize = true;
            t02_v.Checked = true;
            t02_v.CheckState = System.Windows.Forms.CheckState.Checked;
            t02_v.Font = new System.Drawing.Font("宋体", 10F);
            t02_v.Location = new System.Drawing.Point(9, 127);
            t02_v.Name = "t02_v";
            t02_v.Size = new System.Drawing.Size(89, 18);
            t02_v.TabIndex = 58;
            t02_v.TabStop = false;
            t02_v.Text = "打印文字2";
            t02_v.UseVisualStyleBackColor = true;
            // 
            // lab21
            // 
            lab21.AutoSize = true;
            lab21.Font = new System.Drawing.Font("宋体", 10F);
            lab21.Location = new System.Drawing.Point(453, 129);
            lab21.Name = "lab21";
            lab21.Size = new System.Drawing.Size(35, 14);
            lab21.TabIndex = 57;
            lab21.Text = "字号";
            // 
            // t02_h
            // 
            t02_h.Font = new System.Drawing.Font("宋体", 10F);
            t02_h.Location = new System.Drawing.Point(488, 124);
            t02_h.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            t02_h.Minimum = new decimal(new int[4] { 6, 0, 0, 0 });
            t02_h.Name = "t02_h";
            t02_h.Size = new System.Drawing.Size(53, 23);
            t02_h.TabIndex = 56;
            t02_h.TabStop = false;
            t02_h.Value = new decimal(new int[4] { 8, 0, 0, 0 });
            // 
            // lab22
            // 
            lab22.AutoSize = true;
            lab22.Font = new System.Drawing.Font("宋体", 10F);
            lab22.Location = new System.Drawing.Point(346, 129);
            lab22.Name = "lab22";
            lab22.Size = new System.Drawing.Size(35, 14);
            lab22.TabIndex = 55;
            lab22.Text = "宽度";
            // 
            // t02_w
            // 
            t02_w.Font = new System.Drawing.Font("宋体", 10F);
            t02_w.Location = new System.Drawing.Point(381, 124);
            t02_w.Maximum = new decimal(new int[4] { 30, 0, 0, 0 });
            t02_w.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            t02_w.Name = "t02_w";
            t02_w.Size = new System.Drawing.Size(53, 23);
            t02_w.TabIndex = 54;
            t02_w.TabStop = false;
            t02_w.Value = new decimal(new int[4] { 20, 0, 0, 0 });
            // 
            // lab23
            // 
            lab23.AutoSize = true;
            lab23.Font = new System.Drawing.Font("宋体", 10F);
            lab23.Location = new System.Drawing.Point(224, 129);
            lab23.Name = "lab23";
            lab23.Size = new System.Drawing.Size(49, 14);
            lab23.TabIndex = 53;
            lab23.Text = "上边距";
            // 
            // t02_y
            // 
            t02_y.Font = new System.Drawing.Font("宋体", 10F);
            t02_y.Location = new System.Drawing.Point(273, 124);
            t02_y.Maximum = new decimal(new int[4] { 1000, 0, 0, 0 });
            t02_y.Name = "t02_y";
            t02_y.Size = new System.Drawing.Size(53, 23);
            t02_y.TabIndex = 52;
            t02_y.TabStop = false;
            t02_y.Value = new decimal(new int[4] { 53, 0, 0, 0 });
            // 
            // lab24
            // 
            lab24.AutoSize = true;
            lab24.Font = new System.Drawing.Font("宋体", 10F);
            lab24.Location = new System.Drawing.Point(107, 129);
            lab24.Name = "lab24";
            lab24.Size = new System.Drawing.Size(49, 14);
            lab24.TabIndex = 51;
            lab24.Text = "左边距";
            // 
            // t02_x
            // 
            t02_x.Font = new System.Drawing.Font("宋体", 10F);
            t02_x.Location = new System.Drawing.Point(156, 124);
            t02_x.Maximum = new decimal(new int[4] { 2000, 0, 0, 0 });
            t02_x.Name = "t02_x";
            t02_x.Size = new System.Drawing.Size(53, 23);
            t02_x.TabIndex = 50;
            t02_x.TabStop = false;
            t02_x.Value = new decimal(new int[4] { 150, 0, 0, 0 });
            // 
            // t01_v
            // 
            t01_v.AutoSize = true;
            t01_v.Checked = true;
            t01_v.CheckState = System.Windows.Forms.CheckState.Checked;
            t01_v.Font = new System.Drawing.Font("宋体", 10F);
            t01_v.Location = new System.Drawing.Point(9, 103);
            t01_v.Name = "t01_v";
            t01_v.Size = new System.Drawing.Size(89, 18);
            t01_v.TabIndex = 49;
            t01_v.TabStop = false;
            t01_v.Text = "打印文字1";
            t01_v.UseVisualStyleBackColor = true;
            // 
            // lab25
            // 
            lab25.AutoSize = true;
            lab25.Font = new System.Drawing.Font("宋体", 10F);
            lab25.Location = new System.Drawing.Point(453, 105);
            lab25.Name = "lab25";
            lab25.Size = new System.Drawing.Size(35, 14);
            lab25.TabIndex = 48;
            lab25.Text = "字号";
            // 
            // t01_h
            // 
            t01_h.Font = new System.Drawing.Font("宋体", 10F);
            t01_h.Location = new System.Drawing.Point(488, 100);
            t01_h.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            t01_h.Minimum = new decimal(new int[4] { 6, 0, 0, 0 });
            t01_h.Name = "t01_h";
            t01_h.Size = new System.Drawing.Size(53, 23);
            t01_h.TabIndex = 47;
            t01_h.TabStop = false;
            t01_h.Value = new decimal(new int[4] { 8, 0, 0, 0 });
            // 
            // lab26
            // 
            lab26.AutoSize = true;
            lab26.Font = new System.Drawing.Font("宋体", 10F);
            lab26.Location = new System.Drawing.Point(346, 105);
            lab26.Name = "lab26";
            lab26.Size = new System.Drawing.Size(35, 14);
            lab26.TabIndex = 46;
            lab26.Text = "宽度";
            // 
            // t01_w
            // 
            t01_w.Font = new System.Drawing.Font("宋体", 10F);
            t01_w.Location = new System.Drawing.Point(381, 100);
            t01_w.Maximum = new decimal(new int[4] { 30, 0, 0, 0 });
            t01_w.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            t01_w.Name = "t01_w";
            t01_w.Size = new System.Drawing.Size(53, 23);
            t01_w.TabIndex = 45;
            t01_w.TabStop = false;
            t01_w.Value = new decimal(new int[4] { 20, 0, 0, 0 });
            // 
            // lab27
            // 
            lab27.AutoSize = true;
            lab27.Font = new System.Drawing.Font("宋体", 10F);
            lab27.Location = new System.Drawing.Point(224, 105);
            lab27.Name = "lab27";
            lab27.Size = new System.Drawing.Size(49, 14);
            lab27.TabIndex = 44;
            lab27.Text = "上边距";
            // 
            // t01_y
            // 
            t01_y.Font = new System.Drawing.Font("宋体", 10F);
            t01_y.Location = new System.Drawing.Point(273, 100);
            t01_y.Maximum = new decimal(new int[4] { 1000, 0, 0, 0 });
            t01_y.Name = "t01_y";
            t01_y.Size = new System.Drawing.Size(53, 23);
            t01_y.TabIndex = 43;
            t01_y.TabStop = false;
            t01_y.Value = new decimal(new int[4] { 53, 0, 0, 0 });
            // 
            // lab28
            // 
            lab28.AutoSize = true;
            lab28.Font = new System.Drawing.Font("宋体", 10F);
            lab28.Location = new System.Drawing.Point(107, 105);
            lab28.Name = "lab28";
            lab28.Size = new System.Drawing.Size(49, 14);
            lab28.TabIndex = 42;
            lab28.Text = "左边距";
            // 
            // t01_x
            // 
            t01_x.Font = new System.Drawing.Font("宋体", 10F);
            t01_x.Location = new System.Drawing.Point(156, 100);
            t01_x.Maximum = new decimal(new int[4] { 2000, 0, 0, 0 });
            t01_x.Name = "t01_x";
            t01_x.Size = new System.Drawing.Size(53, 23);
            t01_x.TabIndex = 41;
            t01_x.TabStop = false;
            t01_x.Value = new decimal(new int[4] { 10, 0, 0, 0 });
            // 
            // row_w
            // 
            row_w.Font = new System.Drawing.Font("宋体", 10F);
            row_w.Location = new System.Drawing.Point(89, 287);
            row_w.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            row_w.Name = "row_w";
            row_w.Size = new System.Drawing.Size(55, 23);
            row_w.TabIndex = 3;
            row_w.Value = new decimal(new int[4] { 105, 0, 0, 0 });
            // 
            // row_h
            // 
            row_h.Font = new System.Drawing.Font("宋体", 10F);
            row_h.Location = new System.Drawing.Point(234, 287);
            row_h.Maximum = new decimal(new int[4] { 200, 0, 0, 0 });
            row_h.Name = "row_h";
            row_h.Size = new System.Drawing.Size(55, 23);
            row_h.TabIndex = 4;
            row_h.Value = new decimal(new int[4] { 20, 0, 0, 0 });
            // 
            // dj03_v
            // 
            dj03_v.AutoSize = true;
            dj03_v.Checked = true;
            dj03_v.CheckState = System.Windows.Forms.CheckState.Checked;
            dj03_v.Font = new System.Drawing.Font("宋体", 10F);
            dj03_v.Location = new System.Drawing.Point(9, 240);
            dj03_v.Name = "dj03_v";
            dj03_v.Size = new System.Drawing.Size(89, 18);
            dj03_v.TabIndex = 94;
            dj03_v.TabStop = false;
            dj03_v.Text = "打印单价3";
            dj03_v.UseVisualStyleBackColor = true;
            // 
            // lab3
            // 
            lab3.AutoSize = true;
            lab3.Font = new System.Drawing.Font("宋体", 10F);
            lab3.Location = new System.Drawing.Point(453, 242);
            lab3.Name = "lab3";
            lab3.Size = new System.Drawing.Size(35, 14);
            lab3.TabIndex = 93;
            lab3.Text = "字号";
            // 
            // dj03_h
            // 
            dj03_h.Font = new System.Drawing.Font("宋体", 10F);
            dj03_h.Location = new System.Drawing.Point(488, 237);
            dj03_h.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            dj03_h.Minimum = new decimal(new int[4] { 6, 0, 0, 0 });
            dj03_h.Name = "dj03_h";
            dj03_h.Size = new System.Drawing.Size(53, 23);
            dj03_h.TabIndex = 92;
            dj03_h.TabStop = false;
            dj03_h.Value = new decimal(new int[4] { 8, 0, 0, 0 });
            // 
            // lab4
            // 
            lab4.AutoSize = true;
            lab4.Font = new System.Drawing.Font("宋体", 10F);
            lab4.Location = new System.Drawing.Point(346, 242);
            lab4.Name = "lab4";
            lab4.Size = new System.Drawing.Size(35, 14);
            lab4.TabIndex = 91;
            lab4.Text = "宽度";
            // 
            // dj03_w
            // 
            dj03_w.Font = new System.Drawing.Font("宋体", 10F);
            dj03_w.Location = new System.Drawing.Point(381, 237);
            dj03_w.Maximum = new decimal(new int[4] { 30, 0, 0, 0 });
            dj03_w.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            dj03_w.Name = "dj03_w";
            dj03_w.Size = new System.Drawing.Size(53, 23);
            dj03_w.TabIndex = 90;
            dj03_w.TabStop = false;
            dj03_w.Value = new decimal(new int[4] { 20, 0, 0, 0 });
            // 
            // lab29
            // 
            lab29.AutoSize = true;
            lab29.Font = new System.Drawing.Font("宋体", 10F);
            lab29.Location = new System.Drawing.Point(224, 242);
            lab29.Name = "lab29";
            lab29.Size = new System.Drawing.Size(49, 14);
            lab29.TabIndex = 89;
            lab29.Text = "上边距";
            // 
            // dj03_y
            // 
            dj03_y.Font = new System.Drawing.Font("宋体", 10F);
            dj03_y.Location = new System.Drawing.Point(273, 237);
            dj03_y.Maximum = new decimal(new int[4] { 1000, 0, 0, 0 });
            dj03_y.Name = "dj03_y";
            dj03_y.Size = new System.Drawing.Size(53, 23);
            dj03_y.TabIndex = 88;
            dj03_y.TabStop = false;
            dj03_y.Value = new decimal(new int[4] { 53, 0, 0, 0 });
            // 
            // lab30
            // 
            lab30.AutoSize = true;
            lab30.Font = new System.Drawing.Font("宋体", 10F);
            lab30.Location = new System.Drawing.Point(107, 242);
            lab30.Name = "lab30";
            lab30.Size = new System.Drawing.Size(49, 14);
            lab30.TabIndex = 87;
            lab30.Text = "左边距";
            // 
            // dj03_x
            // 
            dj03_x.Font = new System.Drawing.Font("宋体", 10F);
            dj03_x.Location = new System.Drawing.Point(156, 237);
            dj03_x.Maximum = new decimal(new int[4] { 2000, 0, 0, 0 });
            dj03_x.Name = "dj03_x";
            dj03_x.Size = new System.Drawing.Size(53, 23);
            dj03_x.TabIndex = 86;
            dj03_x.TabStop = false;
            dj03_x.Value = new decimal(new int[4] { 290, 0, 0, 0 });
            // 
            // dj02_v
            // 
            dj02_v.AutoSize = true;
            dj02_v.Checked = true;
            dj02_v.CheckState = System.Windows.Forms.CheckState.Checked;
            dj02_v.Font = new System.Drawing.Font("宋体", 10F);
            dj02_v.Location = new System.Drawing.Point(9, 216);
            dj02_v.Name = "dj02_v";
            dj02_v.Size = new System.Drawing.Size(89, 18);
            dj02_v.TabIndex = 85;
            dj02_v.TabStop = false;
            dj02_v.Text = "打印单价2";
            dj02_v.UseVisualStyleBackColor = true;
            // 
            // lab31
            // 
            lab31.AutoSize = true;
            lab31.Font = new System.Drawing.Font("宋体", 10F);
            lab31.Location = new System.Drawing.Point(453, 218);
            lab31.Name = "lab31";
            lab31.Size = new System.Drawing.Size(35, 14);
            lab31.TabIndex = 84;
            lab31.Text = "字号";
            // 
            // dj02_h
            // 
            dj02_h.Font = new System.Drawing.Font("宋体", 10F);
            dj02_h.Location = new System.Drawing.Point(488, 213);
            dj02_h.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            dj02_h.Minimum = new decimal(new int[4] { 6, 0, 0, 0 });
            dj02_h.Name = "dj02_h";
            dj02_h.Size = new System.Drawing.Size(53, 23);
            dj02_h.TabIndex = 83;
            dj02_h.TabStop = false;
            dj02_h.Value = new decimal(new int[4] { 8, 0, 0, 0 });
            // 
            // lab32
            // 
            lab32.AutoSize = true;
            lab32.Font = new System.Drawing.Font("宋体", 10F);
            lab32.Location = new System.Drawing.Point(346, 218);
            lab32.Name = "lab32";
            lab32.Size = new System.Drawing.Size(35, 14);
            lab32.TabIndex = 82;
            lab32.Text = "宽度";
            // 
            // dj02_w
            // 
            dj02_w.Font = new System.Drawing.Font("宋体", 10F);
            dj02_w.Location = new System.Drawing.Point(381, 213);
            dj02_w.Maximum = new decimal(new int[4] { 30, 0, 0, 0 });
            dj02_w.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            dj02_w.Name = "dj02_w";
            dj02_w.Size = new System.Drawing.Size(53, 23);
            dj02_w.TabIndex = 81;
            dj02_w.TabStop = false;
            dj02_w.Value = new decimal(new int[4] { 20, 0, 0, 0 });
            // 
            // lab33
            // 
            lab33.AutoSize = true;
            lab33.Font = new System.Drawing.Font("宋体", 10F);
            lab33.Location = new System.Drawing.Point(224, 218);
            lab33.Name = "lab33";
            lab33.Size = new System.Drawing.Size(49, 14);
            lab33.TabIndex = 80;
            lab33.Text = "上边距";
            // 
            // dj02_y
            // 
            dj02_y.Font = new System.Drawing.Font("宋体", 10F);
            dj02_y.Location = new System.Drawing.Point(273, 213);
            dj02_y.Maximum = new decimal(new int[4] { 1000, 0, 0, 0 });
            dj02_y.Name = "dj02_y";
            dj02_y.Size = new System.Drawing.Size(53, 23);
            dj02_y.TabIndex = 79;
            dj02_y.TabStop = false;
            dj02_y.Value = new decimal(new int[4] { 53, 0, 0, 0 });
            // 
            // lab34
            // 
            lab34.AutoSize = true;
            lab34.Font = new System.Drawing.Font("宋体", 10F);
            lab34.Location = new System.Drawing.Point(107, 218);
            lab34.Name = "lab34";
            lab34.Size = new System.Drawing.Size(49, 14);
            lab34.TabIndex = 78;
            lab34.Text = "左边距";
            // 
            // dj02_x
            // 
            dj02_x.Font = new System.Drawing.Font("宋体", 10F);
            dj02_x.Location = new System.Drawing.Point(156, 213);
            dj02_x.Maximum = new decimal(new int[4] { 2000, 0, 0, 0 });
            dj02_x.Name = "dj02_x";
            dj02_x.Size = new System.Drawing.Size(53, 23);
            dj02_x.TabIndex = 77;
            dj02_x.TabStop = false;
            dj02_x.Value = new decimal(new int[4] { 150, 0, 0, 0 });
            // 
            // dj01_v
            // 
            dj01_v.AutoSize = true;
            dj01_v.Checked = true;
            dj01_v.CheckState = System.Windows.Forms.CheckState.Checked;
            dj01_v.Font = new System.Drawing.Font("宋体", 10F);
            dj01_v.Location = new System.Drawing.Point(9, 192);
            dj01_v.Name = "dj01_v";
            dj01_v.Size = new System.Drawing.Size(89, 18);
            dj01_v.TabIndex = 76;
            dj01_v.TabStop = false;
            dj01_v.Text = "打印单价1";
            dj01_v.UseVisualStyleBackColor = true;
            // 
            // lab35
            // 
            lab35.AutoSize = true;
            lab35.Font = new System.Drawing.Font("宋体", 10F);
            lab35.Location = new System.Drawing.Point(453, 194);
            lab35.Name = "lab35";
            lab35.Size = new System.Drawing.Size(35, 14);
            lab35.TabIndex = 75;
            lab35.Text = "字号";
            // 
            // dj01_h
            // 
            dj01_h.Font = new System.Drawing.Font("宋体", 10F);
            dj01_h.Location = new System.Drawing.Point(488, 189);
            dj01_h.Maximum = new decimal(new int[4] { 500, 0, 0, 0 });
            dj01_h.Minimum = new decimal(new int[4] { 6, 0, 0, 0 });
            dj01_h.Name = "dj01_h";
            dj01_h.Size = new System.Drawing.Size(53, 23);
            dj01_h.TabIndex = 74;
            dj01_h.TabStop = false;
            dj01_h.Value = new decimal(new int[4] { 8, 0, 0, 0 });
            // 
            // lab36
            // 
            lab36.AutoSize = true;
            lab36.Font = new System.Drawing.Font("宋体", 10F);
            lab36.Location = new System.Drawing.Point(346, 194);
            lab36.Name = "lab36";
            lab36.Size = new System.Drawing.Size(35, 14);
            lab36.TabIndex = 73;
            lab36.Text = "宽度";
            // 
            // dj01_w
            // 
            dj01_w.Font = new System.Drawing.Font("宋体", 10F);
            dj01_w.Location = new System.Drawing.Point(381, 189);
            dj01_w.Maximum = new decimal(new int[4] { 30, 0, 0, 0 });
            dj01_w.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            dj01_w.Name = "dj01_w";
            dj01_w.Size = new System.Drawing.Size(53, 23);
            dj01_w.TabIndex = 72;
            dj01_w.TabStop = false;
            dj01_w.Value = new decimal(new int[4] { 20, 0, 0, 0 });
            // 
            // lab37
            // 
            lab37.AutoSize = true;
            lab37.Font = new System.Drawing.Font("宋体", 10F);
            lab37.Location = new System.Drawing.Point(224, 194);
            lab37.Name = "lab37";
            lab37.Size = new System.Drawing.Size(49, 14);
            lab37.TabIndex = 71;
            lab37.Text = "上边距";
            // 
            // dj01_y
            // 
            dj01_y.Font = new System.Drawing.Font("宋体", 10F);
            dj01_y.Location = new System.Drawing.Point(273, 189);
            dj01_y.Maximum = new decimal(new int[4] { 1000, 0, 0, 0 });
            dj01_y.Name = "dj01_y";
            dj01_y.Size = new System.Drawing.Size(53, 23);
            dj01_y.TabIndex = 70;
            dj01_y.TabStop = false;
            dj01_y.Value = new decimal(new int[4] { 53, 0, 0, 0 });
            // 
            // lab38
            // 
            lab38.AutoSize = true;
            lab38.Font = new System.Drawing.Font("宋体", 10F);
            lab38.Location = new System.Drawing.Point(107, 194);
            lab38.Name = "lab38";
            lab38.Size = new System.Drawing.Size(49, 14);
            lab38.TabIndex = 69;
            lab38.Text = "左边距";
            // 
            // dj01_x
            // 
            dj01_x.Font = new System.Drawing.Font("宋体", 10F);
            dj01_x.Location = new System.Drawing.Point(156, 189);
            dj01_x.Maximum = new decimal(new int[4] { 2000, 0, 0, 0 });
            dj01_x.Name = "dj01_x";
            dj01_x.Size = new System.Drawing.Size(53, 23);
            dj01_x.TabIndex = 68;
            dj01_x.TabStop = false;
            dj01_x.Value = new decimal(new int[4] { 10, 0, 0, 0 });
            // 
            // lab39
            // 
            lab39.AutoSize = true;
            lab39.Font = new System.Drawing.Font("宋体", 10F);
            lab39.Location = new System.Drawing.Point(564, 242);
            lab39.Name = "lab39";
            lab39.Size = new System.Drawing.Size(35, 14);
            lab39.TabIndex = 100;
            lab39.Text = "旋转";
            // 
            // dj03_z
            // 
            dj03_z.Font = new System.Drawing.Font("宋体", 10F);
            dj03_z.Location = new System.Drawing.Point(599, 237);
            dj03_z.Maximum = new decimal(new int[4] { 400, 0, 0, 0 });
            dj03_z.Name = "dj03_z";
            dj03_z.Size = new System.Drawing.Size(53, 23);
            dj03_z.TabIndex = 99;
            dj03_z.TabStop = false;
            // 
            // lab40
            // 
            lab40.AutoSize = true;
            lab40.Font = new System.Drawing.Font("宋体", 10F);
            lab40.Location = new System.Drawing.Point(564, 218);
            lab40.Name = "lab40";
            lab40.Size = new System.Drawing.Size(35, 14);
            lab40.TabIndex = 98;
            lab40.Text = "旋转";
            // 
            // dj02_z
            // 
            dj02_z.Font = new System.Drawing.Font("宋体", 10F);
            dj02_z.Location = new System.Drawing.Point(599, 213);
            dj02_z.Maximum = new decimal(new int[4] { 400, 0, 0, 0 });
            dj02_z.Name = "dj02_z";
            dj02_z.Size = new System.Drawing.Size(53, 23);
            dj02_z.TabIndex = 97;
            dj02_z.TabStop = false;
            // 
            // lab41
            // 
            lab41.AutoSize = true;
            lab41.Font = new System.Drawing.Font("宋体", 10F);
            lab41.Location = new System.Drawing.Point(564, 194);
            lab41.Name = "lab41";
            lab41.Size = new System.Drawing.Size(35, 14);
            lab41.TabIndex = 96;
            lab41.Text = "旋转";
            // 
            // dj01_z
            // 
            dj01_z.Font = new System.Drawing.Font("宋体", 10F);
            dj01_z.Location = new System.Drawing.Point(599, 189);
            dj01_z.Maximum = new decimal(new int[4] { 400, 0, 0, 0 });
            dj01_z.Name = "dj01_z";
            dj01_z.Size = new System.Drawing.Size(53, 23);
            dj01_z.TabIndex = 95;
            dj01_z.TabStop = false;
            // 
            // psd
            // 
            psd.Font = new System.Drawing.Font("宋体", 10F);
            psd.Location = new System.Drawing.Point(89, 321);
            psd.Maximum = new decimal(new int[4] { 4, 0, 0, 0 });
            psd.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            psd.Name = "psd";
            psd.Size = new System.Drawing.Size(55, 23);
            psd.TabIndex = 101;
            psd.Value = new decimal(new int[4] { 4, 0, 0, 0 });
            // 
            // lab42
            // 
            lab42.AutoSize = true;
            lab42.Font = new System.Drawing.Font("宋体", 10F);
            lab42.Location = new System.Drawing.Point(6, 323);
            lab42.Name = "lab42";
            lab42.Size = new System.Drawing.Size(63, 14);
            lab42.TabIndex = 102;
            lab42.Text = "打印速度";
            // 
            // pnd
            // 
            pnd.Font = new System.Drawing.Font("宋体", 10F);
            pnd.Location = new System.Drawing.Point(234, 321);
            pnd.Maximum = new decimal(new int[4] { 15, 0, 0, 0 });
            pnd.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            pnd.Name = "pnd";
            pnd.Size = new System.Drawing.Size(55, 23);
            pnd.TabIndex = 103;
            pnd.Value = new decimal(new int[4] { 7, 0, 0, 0 });
            // 
            // lab43
            // 
            lab43.AutoSize = true;
            lab43.Font = new System.Drawing.Font("宋体", 10F);
            lab43.Location = new System.Drawing.Point(156, 323);
            lab43.Name = "lab43";
            lab43.Size = new System.Drawing.Size(63, 14);
            lab43.TabIndex = 104;
            lab43.Text = "颜色深度";
            // 
            // row_jg
            // 
            row_jg.Font = new System.Drawing.Font("宋体", 10F);
            row_jg.Location = new System.Drawing.Point(371, 287);
            row_jg.Maximum = new decimal(new int[4] { 10, 0, 0, 0 });
            row_jg.Name = "row_jg";
            row_jg.Size = new System.Drawing.Size(55, 23);
            row_jg.TabIndex = 105;
            row_jg.Value = new decimal(new int[4] { 3, 0, 0, 0 });
            // 
            // lab44
            // 
            lab44.AutoSize = true;
            lab44.Font = new System.Drawing.Font("宋体", 10F);
            lab44.Location = new System.Drawing.Point(302, 289);
            lab44.Name = "lab44";
            lab44.Size = new System.Drawing.Size(63, 14);
            lab44.TabIndex = 106;
            lab44.Text = "标签间隔";
            // 
            // lab45
            // 
            lab45.AutoSize = true;
            lab45.Font = new System.Drawing.Font("宋体", 10F);
            lab45.Location = new System.Drawing.Point(302, 324);
            lab45.Name = "lab45";
            lab45.Size = new System.Drawing.Size(63, 14);
            lab45.TabIndex = 107;
            lab45.Text = "单价标志";
            // 
            // pdjbz
            // 
            pdjbz.Font = new System.Drawing.Font("宋体", 10F);
            pdjbz.Location = new System.Drawing.Point(371, 320);
            pdjbz.MaxByteLength = 0;
            pdjbz.Name = "pdjbz";
            pdjbz.Size = new System.Drawing.Size(57, 23);
            pdjbz.TabIndex = 108;
            // 
            // ch_auto
            // 
            ch_auto.AutoSize = true;
            ch_auto.Font = new System.Drawing.Font("宋体", 10F);
            ch_auto.Location = new System.Drawing.Point(567, 101);
            ch_auto.Name = "ch_auto";
            ch_auto.Size = new System.Drawing.Size(82, 18);
            ch_auto.TabIndex = 109;
            ch_auto.TabStop = false;
            ch_auto.Text = "自动换行";
            // 
            // lab46
            // 
            lab46.AutoSize = true;
            lab46.Font = new System.Drawing.Font("宋体", 10F);
            lab46.Location = new System.Drawing.Point(564, 129);
            lab46.Name = "lab46";
            lab46.Size = new System.Drawing.Size(35, 14);
            lab46.TabIndex = 111;
            lab46.Text = "行距";
            // 
            // t_auto
            // 
            t_auto.Font = new System.Drawing.Font("宋体", 10F);
            t_auto.Location = new System.Drawing.Point(599, 125);
            t_auto.Maximum = new decimal(new int[4] { 1000, 0, 0, 0 });
            t_auto.Name = "t_auto";
            t_auto.Size = new System.Drawing.Size(53, 23);
            t_auto.TabIndex = 110;
            t_auto.TabStop = false;
            t_auto.Value = new decimal(new int[4] { 15, 0, 0, 0 });
            // 
            // tname
            // 
            tname.Font = new System.Drawing.Font("宋体", 10F);
            tname.Location = new System.Drawing.Point(89, 352);
            tname.MaxByteLength = 0;
            tname.Name = "tname";
            tname.Size = new System.Drawing.Size(176, 23);
            tname.TabIndex = 113;
            // 
            // lab47
            // 
            lab47.AutoSize = true;
            lab47.Font = new System.Drawing.Font("宋体", 10F);
            lab47.Location = new System.Drawing.Point(6, 356);
            lab47.Name = "lab47";
            lab47.Size = new System.Drawing.Size(77, 14);
            lab47.TabIndex = 112;
            lab47.Text = "打印机名称";
            // 
            // lab48
            // 
            lab48.AutoSize = true;
            lab48.Font = new System.Drawing.Font("宋体", 9F);
            lab48.ForeColor = System.Drawing.Color.Blue;
            lab48.Location = new System.Drawing.Point(271, 359);
            lab48.Name = "lab48";
            lab48.Size = new System.Drawing.Size(155, 12);
            lab48.TabIndex = 114;
            lab48.Text = "(仅支持TSC系列条码打印机)";
            // 
            // pos_tm_gs
            // 
            ClientSize = new System.Drawing.Size(669, 392);
            Controls.Add(lab48);
            Controls.Add(tname);
            Controls.Add(lab47);
            Controls.Add(lab46);
            Controls.Add(t_auto);
            Controls.Add(ch_auto);
            Controls.Add(pdjbz);
            Controls.Add(lab45);
            Controls.Add(row_jg);
            Controls.Add(lab44);
            Controls.Add(pnd);
            Controls.Add(lab43);
            Controls.Add(psd);
            Controls.Add(lab42);
            Controls.Add(lab39);
            Controls.Add(dj03_z);
            Controls.Add(lab40);
            Controls.Add(dj02_z);
            Controls.Add(lab41);
            Controls.Add(dj01_z);
            Controls.Add(dj03_v);
            Controls.Add(lab3);
            Controls.Add(dj03_h);
            Controls.Add(lab4);
            Controls.Add(dj03_w);
            Controls.Add(lab29);
            Controls.Add(dj03_y);
            Controls.Add(lab30);
            Controls.Add(dj03_x);
            Controls.Add(dj02_v);
            Controls.Add(lab31);
            Controls.Add(dj02_h);
            Controls.Add(lab32);
            Controls.Add(dj02_w);
            Controls.Add(lab33);
            Controls.Add(dj02_y);
            Controls.Add(lab34);
            Controls.Add(dj02_x);
            Controls.Add(dj01_v);
            Controls.Add(lab35);
            Controls.Add(dj01_h);
            Controls.Add(lab36);
            Controls.Add(dj01_w);
            Controls.Add(lab37);
            Controls.Add(dj01_y);
            Controls.Add(lab38);
            Controls.Add(dj01_x);
            Controls.Add(t03_v);
            Controls.Add(row_h);
            Controls.Add(row_w);
            Controls.Add(lab9);
            Controls.Add(t03_h);
            Controls.Add(lab18);
            Controls.Add(t03_w);
            Controls.Add(lab19);
            Controls.Add(t03_y);
            Controls.Add(lab20);
            Controls.Add(t03_x);
            Controls.Add(t02_v);
            Controls.Add(lab21);
            Controls.Add(t02_h);
            Controls.Add(lab22);
            Controls.Add(t02_w);
            Controls.Add(lab23);
            Controls.Add(t02_y);
            Controls.Add(lab24);
            Controls.Add(t02_x);
            Controls.Add(t01_v);
            Controls.Add(lab25);
            Controls.Add(t01_h);
            Controls.Add(lab26);
            Controls.Add(t01_w);
            Controls.Add(lab27);
            Controls.Add(t01_y);
            Controls.Add(lab28);
            Controls.Add(t01_x);
            Controls.Add(tm03_v);
            Controls.Add(lab14);
            Controls.Add(tm03_h);
            Controls.Add(lab15);
            Controls.Add(tm03_w);
            Controls.Add(lab16);
            Controls.Add(tm03_y);
            Controls.Add(lab17);
            Controls.Add(tm03_x);
            Controls.Add(tm02_v);
            Controls.Add(lab10);
            Controls.Add(tm02_h);
            Controls.Add(lab11);
            Controls.Add(tm02_w);
            Controls.Add(lab12);
            Controls.Add(tm02_y);
            Controls.Add(lab13);
            Controls.Add(tm02_x);
            Controls.Add(tm01_v);
            Controls.Add(lab8);
            Controls.Add(tm01_h);
            Controls.Add(lab7);
            Controls.Add(tm01_w);
            Controls.Add(lab6);
            Controls.Add(tm01_y);
            Controls.Add(lab5);
            Controls.Add(tm01_x);
            Controls.Add(bset);
            Controls.Add(lab2);
            Controls.Add(lab1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MinimumSize = new System.Drawing.Size(400, 300);
            Name = "pos_tm_gs";
            Text = "条码格式设置";
            Load += new System.EventHandler(pos_tm_gs_Load);
            ((System.ComponentModel.ISupportInitialize)(tm01_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tm01_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tm01_w)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tm01_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tm02_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tm02_w)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tm02_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tm02_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tm03_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tm03_w)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tm03_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tm03_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(t03_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(t03_w)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(t03_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(t03_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(t02_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(t02_w)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(t02_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(t02_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(t01_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(t01_w)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(t01_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(t01_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(row_w)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(row_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj03_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj03_w)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj03_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj03_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj02_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj02_w)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj02_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj02_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj01_h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj01_w)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj01_y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj01_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj03_z)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj02_z)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dj01_z)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(row_jg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(t_auto)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Only builds the controls; the stored settings are applied by the Load handler, which
        /// runs before the dialog first appears.
        /// </summary>
        public pos_tm_gs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Saves every setting to tm.ini and closes the dialog. It writes 57 keys in a fixed order:
        /// five per barcode and text section, six per price section and nine in page.
        /// </summary>
        private void but3_Click(object sender, EventArgs e)
        {
            // The (int) cast drops any fractional part, but the controls show no decimal places,
            // so values are whole. For example, tm01_x at its default of 10 becomes 10 and is
            // written as "10".
            tm1_x = (int)tm01_x.Value;
            tm1_y = (int)tm01_y.Value;
            tm1_w = (int)tm01_w.Value;
            tm1_h = (int)tm01_h.Value;
            // Print flags are stored as 1 for checked and 0 for unchecked, the pair that Load
            // compares against.
            tm1_v = (tm01_v.Checked ? 1 : 0);
            tm2_x = (int)tm02_x.Value;
            tm2_y = (int)tm02_y.Value;
            tm2_w = (int)tm02_w.Value;
            tm2_h = (int)tm02_h.Value;
            tm2_v = (tm02_v.Checked ? 1 : 0);
            tm3_x = (int)tm03_x.Value;
            tm3_y = (int)tm03_y.Value;
            tm3_w = (int)tm03_w.Value;
            tm3_h = (int)tm03_h.Value;
            tm3_v = (tm03_v.Checked ? 1 : 0);
            txt1_x = (int)t01_x.Value;
            txt1_y = (int)t01_y.Value;
            txt1_w = (int)t01_w.Value;
            txt1_h = (int)t01_h.Value;
            txt1_v = (t01_v.Checked ? 1 : 0);
            txt2_x = (int)t02_x.Value;
            txt2_y = (int)t02_y.Value;
            txt2_w = (int)t02_w.Value;
            txt2_h = (int)t02_h.Value;
            txt2_v = (t02_v.Checked ? 1 : 0);
            txt3_x = (int)t03_x.Value;
            txt3_y = (int)t03_y.Value;
            txt3_w = (int)t03_w.Value;
            txt3_h = (int)t03_h.Value;
            txt3_v = (t03_v.Checked ? 1 : 0);
            // Each call rewrites one key. With default values, section tm02 gets v=1, x=150, y=10,
            // w=100 and h=40.
            WritePrivateProfileString("tm01", "v", tm1_v.ToString(), FileName);
            WritePrivateProfileString("tm01", "x", tm1_x.ToString(), FileName);
            WritePrivateProfileString("tm01", "y", tm1_y.ToString(), FileName);
            WritePrivateProfileString("tm01", "w", tm1_w.ToString(), FileName);
            WritePrivateProfileString("tm01", "h", tm1_h.ToString(), FileName);
            WritePrivateProfileString("tm02", "v", tm2_v.ToString(), FileName);
            WritePrivateProfileString("tm02", "x", tm2_x.ToString(), FileName);
            WritePrivateProfileString("tm02", "y", tm2_y.ToString(), FileName);
            WritePrivateProfileString("tm02", "w", tm2_w.ToString(), FileName);
            WritePrivateProfileString("tm02", "h", tm2_h.ToString(), FileName);
            WritePrivateProfileString("tm03", "v", tm3_v.ToString(), FileName);
            WritePrivateProfileString("tm03", "x", tm3_x.ToString(), FileName);
            WritePrivateProfileString("tm03", "y", tm3_y.ToString(), FileName);
            WritePrivateProfileString("tm03", "w", tm3_w.ToString(), FileName);
            WritePrivateProfileString("tm03", "h", tm3_h.ToString(), FileName);
            WritePrivateProfileString("txt01", "v", txt1_v.ToString(), FileName);
            WritePrivateProfileString("txt01", "x", txt1_x.ToString(), FileName);
            WritePrivateProfileString("txt01", "y", txt1_y.ToString(), FileName);
            WritePrivateProfileString("txt01", "w", txt1_w.ToString(), FileName);
            WritePrivateProfileString("txt01", "h", txt1_h.ToString(), FileName);
            WritePrivateProfileString("txt02", "v", txt2_v.ToString(), FileName);
            WritePrivateProfileString("txt02", "x", txt2_x.ToString(), FileName);
            WritePrivateProfileString("txt02", "y", txt2_y.ToString(), FileName);
            WritePrivateProfileString("txt02", "w", txt2_w.ToString(), FileName);
            WritePrivateProfileString("txt02", "h", txt2_h.ToString(), FileName);
            WritePrivateProfileString("txt03", "v", txt3_v.ToString(), FileName);
            WritePrivateProfileString("txt03", "x", txt3_x.ToString(), FileName);
            WritePrivateProfileString("txt03", "y", txt3_y.ToString(), FileName);
            WritePrivateProfileString("txt03", "w", txt3_w.ToString(), FileName);
            WritePrivateProfileString("txt03", "h", txt3_h.ToString(), FileName);
            // Price and page values are written straight from the controls as decimal strings
            // rather than through staging fields. With no decimal places they come out as whole
            // numbers such as "53".
            WritePrivateProfileString("dj01", "v", dj01_v.Checked ? "1" : "0", FileName);
            WritePrivateProfileString("dj01", "x", dj01_x.Value.ToString(), FileName);
            WritePrivateProfileString("dj01", "y", dj01_y.Value.ToString(), FileName);
            WritePrivateProfileString("dj01", "w", dj01_w.Value.ToString(), FileName);
            WritePrivateProfileString("dj01", "h", dj01_h.Value.ToString(), FileName);
            WritePrivateProfileString("dj01", "z", dj01_z.Value.ToString(), FileName);
            WritePrivateProfileString("dj02", "v", dj02_v.Checked ? "1" : "0", FileName);
            WritePrivateProfileString("dj02", "x", dj02_x.Value.ToString(), FileName);
            WritePrivateProfileString("dj02", "y", dj02_y.Value.ToString(), FileName);
            WritePrivateProfileString("dj02", "w", dj02_w.Value.ToString(), FileName);
            WritePrivateProfileString("dj02", "h", dj02_h.Value.ToString(), FileName);
            WritePrivateProfileString("dj02", "z", dj02_z.Value.ToString(), FileName);
            WritePrivateProfileString("dj03", "v", dj03_v.Checked ? "1" : "0", FileName);
            WritePrivateProfileString("dj03", "x", dj03_x.Value.ToString(), FileName);
            WritePrivateProfileString("dj03", "y", dj03_y.Value.ToString(), FileName);
            WritePrivateProfileString("dj03", "w", dj03_w.Value.ToString(), FileName);
            WritePrivateProfileString("dj03", "h", dj03_h.Value.ToString(), FileName);
            WritePrivateProfileString("dj03", "z", dj03_z.Value.ToString(), FileName);
            WritePrivateProfileString("page", "w", row_w.Value.ToString(), FileName);
            WritePrivateProfileString("page", "h", row_h.Value.ToString(), FileName);
            WritePrivateProfileString("page", "sd", psd.Value.ToString(), FileName);
            WritePrivateProfileString("page", "nd", pnd.Value.ToString(), FileName);
            WritePrivateProfileString("page", "jg", row_jg.Value.ToString(), FileName);
            // The marker text is written untrimmed. An empty box writes an empty value, which Load
            // treats as absent and so leaves the box empty.
            WritePrivateProfileString("page", "djbz", pdjbz.Text, FileName);
            WritePrivateProfileString("page", "auto", ch_auto.Checked ? "1" : "0", FileName);
            WritePrivateProfileString("page", "t", t_auto.Value.ToString(), FileName);
            // Trim removes surrounding spaces, so a name made only of spaces is stored as empty.
            WritePrivateProfileString("page", "pname", tname.Text.Trim(), FileName);
            // The return values of the writes are not examined, so this confirmation follows every
            // click; lf.ts is passed as the caption.
            MessageBox.Show("保存设置成功", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Closing right after saving discards the staging fields along with the form;
            // reopening the dialog reads the file again.
            Close();
        }

        /// <summary>
        /// Runs before the dialog is first shown and copies each key found in tm.ini onto its
        /// control. Keys that are missing or empty keep the values set in InitializeComponent, so a
        /// first run with no file shows those defaults.
        /// </summary>
        private void pos_tm_gs_Load(object sender, EventArgs e)
        {
            // One buffer with capacity 200 is reused for every read. Each call replaces its
            // contents, so temp always holds the result of the most recent call.
            StringBuilder temp = new StringBuilder(200);
            GetPrivateProfileString("tm01", "v", "", temp, 200, FileName);
            // Only an explicit "0" unchecks the box; a missing key, "1" or anything else leaves it
            // checked, as set in InitializeComponent.
            if (temp.ToString() == "0")
            {
                tm01_v.Checked = false;
            }
            GetPrivateProfileString("tm01", "x", "", temp, 200, FileName);
            // The default passed in is "", so an empty result means the key is absent and the
            // control keeps its current value.
            if (temp.ToString() != "")
            {
                // The text goes through lf.StringToDecimal and straight into Value. The Value
                // setter throws ArgumentOutOfRangeException for a number outside the control's
                // Minimum..Maximum, such as x=2500 for tm01_x whose maximum is 2000. The file is
                // therefore expected to hold in-range numbers.
                tm01_x.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("tm01", "y", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                tm01_y.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("tm01", "w", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                tm01_w.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("tm01", "h", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                tm01_h.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("tm02", "v", "", temp, 200, FileName);
            if (temp.ToString() == "0")
            {
                tm02_v.Checked = false;
            }
            GetPrivateProfileString("tm02", "x", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                tm02_x.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("tm02", "y", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                tm02_y.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("tm02", "w", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                tm02_w.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("tm02", "h", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                tm02_h.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("tm03", "v", "", temp, 200, FileName);
            if (temp.ToString() == "0")
            {
                tm03_v.Checked = false;
            }
            GetPrivateProfileString("tm03", "x", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                tm03_x.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("tm03", "y", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                tm03_y.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("tm03", "w", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                tm03_w.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("tm03", "h", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                tm03_h.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("txt01", "v", "", temp, 200, FileName);
            if (temp.ToString() == "0")
            {
                t01_v.Checked = false;
            }
            GetPrivateProfileString("txt01", "x", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                t01_x.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("txt01", "y", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                t01_y.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("txt01", "w", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                t01_w.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("txt01", "h", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                t01_h.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("txt02", "v", "", temp, 200, FileName);
            if (temp.ToString() == "0")
            {
                t02_v.Checked = false;
            }
            GetPrivateProfileString("txt02", "x", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                t02_x.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("txt02", "y", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                t02_y.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("txt02", "w", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                t02_w.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("txt02", "h", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                t02_h.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("txt03", "v", "", temp, 200, FileName);
            if (temp.ToString() == "0")
            {
                t03_v.Checked = false;
            }
            GetPrivateProfileString("txt03", "x", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                t03_x.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("txt03", "y", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                t03_y.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("txt03", "w", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                t03_w.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("txt03", "h", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                t03_h.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj01", "v", "", temp, 200, FileName);
            if (temp.ToString() == "0")
            {
                dj01_v.Checked = false;
            }
            GetPrivateProfileString("dj01", "x", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj01_x.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj01", "y", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj01_y.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj01", "w", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj01_w.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj01", "h", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj01_h.Value = lf.StringToDecimal(temp.ToString());
            }
            // Rotation keys are read only for the price sections, matching the z keys that
            // but3_Click writes for dj01 to dj03.
            GetPrivateProfileString("dj01", "z", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj01_z.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj02", "v", "", temp, 200, FileName);
            if (temp.ToString() == "0")
            {
                dj02_v.Checked = false;
            }
            GetPrivateProfileString("dj02", "x", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj02_x.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj02", "y", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj02_y.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj02", "w", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj02_w.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj02", "h", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj02_h.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj02", "z", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj02_z.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj03", "v", "", temp, 200, FileName);
            if (temp.ToString() == "0")
            {
                dj03_v.Checked = false;
            }
            GetPrivateProfileString("dj03", "x", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj03_x.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj03", "y", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj03_y.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj03", "w", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj03_w.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj03", "h", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj03_h.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("dj03", "z", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                dj03_z.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("page", "w", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                row_w.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("page", "h", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                row_h.Value = lf.StringToDecimal(temp.ToString());
            }
            // Stored speed and depth must fall within 1–4 and 1–15 for these Value setters to
            // accept them.
            GetPrivateProfileString("page", "sd", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                psd.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("page", "nd", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                pnd.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("page", "jg", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                row_jg.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("page", "djbz", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                // The marker text is copied as a string with no conversion, so text of up to 199
                // characters comes back as stored.
                pdjbz.Text = temp.ToString();
            }
            GetPrivateProfileString("page", "auto", "", temp, 200, FileName);
            // The reverse of the slot checkboxes: only "1" checks the wrap box, and anything else
            // leaves it unchecked.
            if (temp.ToString() == "1")
            {
                ch_auto.Checked = true;
            }
            GetPrivateProfileString("page", "t", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                t_auto.Value = lf.StringToDecimal(temp.ToString());
            }
            GetPrivateProfileString("page", "pname", "", temp, 200, FileName);
            if (temp.ToString() != "")
            {
                // The printer name is restored as text; because it was trimmed on save, it comes
                // back without surrounding spaces.
                tname.Text = temp.ToString();
            }
        }
    }
}
