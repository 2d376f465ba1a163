/*
 * Shows a form that lays out and prints labels carrying one EAN-13 code and a name string, with
 * three barcode boxes and three text items whose positions, sizes and on/off flags come from
 * numeric boxes and check boxes. The constructor checks the code. The Load handler restores the
 * boxes from tm.ini in the working directory and then runs the preview handler. That handler
 * copies every box into int fields, writes them back to the file and sizes the page from the
 * millimetre row width and height. The PrintPage handler draws only from those int fields, so
 * preview and print show the values as of the last preview, not live edits. The copy count comes
 * from the row count, which is mirrored as a label count of three per row.
 */
namespace caltalia {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;

public class prn_tm : myform {
		//窗口 
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Preview surface bound to pd in InitializeComponent; InvalidatePreview makes it rerun
		/// pd_PrintPage.
		/// </summary>
		private PrintPreviewControl ppv;
		/// <summary>
		/// The one document used for preview, printing and both menu dialogs; its PrintPage event
		/// goes to pd_PrintPage.
		/// </summary>
		private PrintDocument pd;
		private but bset;
		private lab lab1;
		private lab lab2;
		private but bprn;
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


        //保存路径		
      	string FileName = Environment.CurrentDirectory + "\\tm.ini";

		//变量设置区 
		public string mc = "一地在要工上是中国同";
		/// <summary>
		/// Code drawn by pd_PrintPage; the constructor replaces it only when its argument passes
		/// the 13-digit check, otherwise this default stays.
		/// </summary>
		public string tm = "123456789012";
		/// <summary>
		/// Row width and height in millimetres, saved under the page section and turned into the
		/// paper size by but3_Click.
		/// </summary>
		private NumericUpDown row_w;
		private NumericUpDown row_h;

		/// <summary>
		/// Win32 profile calls that persist the slots as sections tm01 to tm03, txt01 to txt03 and
		/// page, each with its own keys.
		/// </summary>
		[DllImport("kernel32")]
		private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
		[DllImport("kernel32")]
		private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size,string filePath);
		/// <summary>
		/// Copy count handed to PrinterSettings.Copies; its range of 0 to 1000 matches pnn's
		/// maximum of 3000 divided by three, so the two mirror handlers never push either box out
		/// of range.
		/// </summary>
		private NumericUpDown prow;
		private lab lab29;
		/// <summary>
		/// Label count: typing is blocked and the arrows step by 3, so it stays three times the row
		/// count.
		/// </summary>
		private NumericUpDown pnn;
		private lab lab30;
		private ContextMenuStrip mm;
		private ToolStripMenuItem 页面设置ToolStripMenuItem;
		private ToolStripMenuItem 选择打印机ToolStripMenuItem;
        /// <summary>
        /// Hundredths of an inch per millimetre (100 / 25.4), used to turn the millimetre row size
        /// into PaperSize units, which are hundredths of an inch.
        /// </summary>
        private decimal nn = 3.937m;
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires their events. The limits set here are the ranges any value
		/// loaded from tm.ini must fit, because assigning an out-of-range Value throws: 500 for
		/// positions and sizes, 200 for row height, 6 up to the default 100 for font sizes, 1000
		/// rows and 3000 labels.
		/// </summary>
		private void InitializeComponent() {
				this.components = new System.ComponentModel.Container();
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caltalia.prn_tm));
				this.ppv = new System.Windows.Forms.PrintPreviewControl();
				this.pd = new System.Drawing.Printing.PrintDocument();
				this.bset = new caltalia.but();
				this.lab1 = new caltalia.lab();
				this.lab2 = new caltalia.lab();
				this.bprn = new caltalia.but();
				this.tm01_x = new System.Windows.Forms.NumericUpDown();
				this.lab5 = new caltalia.lab();
				this.lab6 = new caltalia.lab();
				this.tm01_y = new System.Windows.Forms.NumericUpDown();
				this.lab7 = new caltalia.lab();
				this.tm01_w = new System.Windows.Forms.NumericUpDown();
				this.lab8 = new caltalia.lab();
				this.tm01_h = new System.Windows.Forms.NumericUpDown();
				this.tm01_v = new System.Windows.Forms.CheckBox();
				this.tm02_v = new System.Windows.Forms.CheckBox();
				this.lab10 = new caltalia.lab();
				this.tm02_h = new System.Windows.Forms.NumericUpDown();
				this.lab11 = new caltalia.lab();
				this.tm02_w = new System.Windows.Forms.NumericUpDown();
				this.lab12 = new caltalia.lab();
				this.tm02_y = new System.Windows.Forms.NumericUpDown();
				this.lab13 = new caltalia.lab();
				this.tm02_x = new System.Windows.Forms.NumericUpDown();
				this.tm03_v = new System.Windows.Forms.CheckBox();
				this.lab14 = new caltalia.lab();
				this.tm03_h = new System.Windows.Forms.NumericUpDown();
				this.lab15 = new caltalia.lab();
				this.tm03_w = new System.Windows.Forms.NumericUpDown();
				this.lab16 = new caltalia.lab();
				this.tm03_y = new System.Windows.Forms.NumericUpDown();
				this.lab17 = new caltalia.lab();
				this.tm03_x = new System.Windows.Forms.NumericUpDown();
				this.t03_v = new System.Windows.Forms.CheckBox();
				this.lab9 = new caltalia.lab();
				this.t03_h = new System.Windows.Forms.NumericUpDown();
				this.lab18 = new caltalia.lab();
				this.t03_w = new System.Windows.Forms.NumericUpDown();
				this.lab19 = new caltalia.lab();
				this.t03_y = new System.Windows.Forms.NumericUpDown();
				this.lab20 = new caltalia.lab();
				this.t03_x = new System.Windows.Forms.NumericUpDown();
				this.t02_v = new System.Windows.Forms.CheckBox();
				this.lab21 = new caltalia.lab();
				this.t02_h = new System.Windows.Forms.NumericUpDown();
				this.lab22 = new caltalia.lab();
				this.t02_w = new System.Windows.Forms.NumericUpDown();
				this.lab23 = new caltalia.lab();
				this.t02_y = new System.Windows.Forms.NumericUpDown();
				this.lab24 = new caltalia.lab();
				this.t02_x = new System.Windows.Forms.NumericUpDown();
				this.t01_v = new System.Windows.Forms.CheckBox();
				this.lab25 = new caltalia.lab();
				this.t01_h = new System.Windows.Forms.NumericUpDown();
				this.lab26 = new caltalia.lab();
				this.t01_w = new System.Windows.Forms.NumericUpDown();
				this.lab27 = new caltalia.lab();
				this.t01_y = new System.Windows.Forms.NumericUpDown();
				this.lab28 = new caltalia.lab();
				this.t01_x = new System.Windows.Forms.NumericUpDown();
				this.row_w = new System.Windows.Forms.NumericUpDown();
				this.row_h = new System.Windows.Forms.NumericUpDown();
				this.prow = new System.Windows.Forms.NumericUpDown();
				this.lab29 = new caltalia.lab();
				this.pnn = new System.Windows.Forms.NumericUpDown();
				this.lab30 = new caltalia.lab();
				this.mm = new System.Windows.Forms.ContextMenuStrip(this.components);
				this.选择打印机ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.页面设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				((System.ComponentModel.ISupportInitialize)(this.tm01_x)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.tm01_y)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.tm01_w)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.tm01_h)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.tm02_h)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.tm02_w)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.tm02_y)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.tm02_x)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.tm03_h)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.tm03_w)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.tm03_y)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.tm03_x)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.t03_h)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.t03_w)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.t03_y)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.t03_x)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.t02_h)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.t02_w)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.t02_y)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.t02_x)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.t01_h)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.t01_w)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.t01_y)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.t01_x)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.row_w)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.row_h)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.prow)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.pnn)).BeginInit();
				this.mm.SuspendLayout();
				this.SuspendLayout();
				// 
				// ppv
				// 
				this.ppv.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
				this.ppv.Document = this.pd;
				this.ppv.Location = new System.Drawing.Point(3, 235);
				this.ppv.Name = "ppv";
				this.ppv.Size = new System.Drawing.Size(683, 198);
				this.ppv.TabIndex = 6;
				this.ppv.TabStop = false;
				this.ppv.Zoom = 0.15911035072711718D;
				// 
				// pd
				// 
				this.pd.DocumentName = "超管条码打印";
				this.pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
				// 
				// bset
				// 
				this.bset.Font = new System.Drawing.Font("宋体", 10F);
				this.bset.Image = ((System.Drawing.Image)(resources.GetObject("bset.Image")));
				this.bset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
				this.bset.Location = new System.Drawing.Point(328, 168);
				this.bset.Name = "bset";
				this.bset.Size = new System.Drawing.Size(95, 26);
				this.bset.TabIndex = 5;
				this.bset.Text = "打印预览";
				this.bset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.bset.UseVisualStyleBackColor = true;
				this.bset.Click += new System.EventHandler(this.but3_Click);
				// 
				// lab1
				// 
				this.lab1.AutoSize = true;
				this.lab1.Font = new System.Drawing.Font("宋体", 10F);
				this.lab1.Location = new System.Drawing.Point(7, 173);
				this.lab1.Name = "lab1";
				this.lab1.Size = new System.Drawing.Size(77, 14);
				this.lab1.TabIndex = 5;
				this.lab1.Text = "行宽(毫米)";
				// 
				// lab2
				// 
				this.lab2.AutoSize = true;
				this.lab2.Font = new System.Drawing.Font("宋体", 10F);
				this.lab2.Location = new System.Drawing.Point(172, 173);
				this.lab2.Name = "lab2";
				this.lab2.Size = new System.Drawing.Size(77, 14);
				this.lab2.TabIndex = 7;
				this.lab2.Text = "行高(毫米)";
				// 
				// bprn
				// 
				this.bprn.Font = new System.Drawing.Font("宋体", 10F);
				this.bprn.Image = ((System.Drawing.Image)(resources.GetObject("bprn.Image")));
				this.bprn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
				this.bprn.Location = new System.Drawing.Point(328, 200);
				this.bprn.Name = "bprn";
				this.bprn.Size = new System.Drawing.Size(95, 27);
				this.bprn.TabIndex = 2;
				this.bprn.Text = "进行打印";
				this.bprn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.bprn.UseVisualStyleBackColor = true;
				this.bprn.Click += new System.EventHandler(this.but3_Click_1);
				// 
				// tm01_x
				// 
				this.tm01_x.Font = new System.Drawing.Font("宋体", 10F);
				this.tm01_x.Location = new System.Drawing.Point(159, 6);
				this.tm01_x.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.tm01_x.Name = "tm01_x";
				this.tm01_x.Size = new System.Drawing.Size(53, 23);
				this.tm01_x.TabIndex = 13;
				this.tm01_x.TabStop = false;
				this.tm01_x.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
				// 
				// lab5
				// 
				this.lab5.AutoSize = true;
				this.lab5.Font = new System.Drawing.Font("宋体", 10F);
				this.lab5.Location = new System.Drawing.Point(110, 11);
				this.lab5.Name = "lab5";
				this.lab5.Size = new System.Drawing.Size(49, 14);
				this.lab5.TabIndex = 14;
				this.lab5.Text = "左边距";
				// 
				// lab6
				// 
				this.lab6.AutoSize = true;
				this.lab6.Font = new System.Drawing.Font("宋体", 10F);
				this.lab6.Location = new System.Drawing.Point(227, 11);
				this.lab6.Name = "lab6";
				this.lab6.Size = new System.Drawing.Size(49, 14);
				this.lab6.TabIndex = 16;
				this.lab6.Text = "上边距";
				// 
				// tm01_y
				// 
				this.tm01_y.Font = new System.Drawing.Font("宋体", 10F);
				this.tm01_y.Location = new System.Drawing.Point(276, 6);
				this.tm01_y.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.tm01_y.Name = "tm01_y";
				this.tm01_y.Size = new System.Drawing.Size(53, 23);
				this.tm01_y.TabIndex = 15;
				this.tm01_y.TabStop = false;
				this.tm01_y.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
				// 
				// lab7
				// 
				this.lab7.AutoSize = true;
				this.lab7.Font = new System.Drawing.Font("宋体", 10F);
				this.lab7.Location = new System.Drawing.Point(350, 11);
				this.lab7.Name = "lab7";
				this.lab7.Size = new System.Drawing.Size(35, 14);
				this.lab7.TabIndex = 18;
				this.lab7.Text = "宽度";
				// 
				// tm01_w
				// 
				this.tm01_w.Font = new System.Drawing.Font("宋体", 10F);
				this.tm01_w.Location = new System.Drawing.Point(385, 6);
				this.tm01_w.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.tm01_w.Name = "tm01_w";
				this.tm01_w.Size = new System.Drawing.Size(53, 23);
				this.tm01_w.TabIndex = 17;
				this.tm01_w.TabStop = false;
				this.tm01_w.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
				// 
				// lab8
				// 
				this.lab8.AutoSize = true;
				this.lab8.Font = new System.Drawing.Font("宋体", 10F);
				this.lab8.Location = new System.Drawing.Point(459, 11);
				this.lab8.Name = "lab8";
				this.lab8.Size = new System.Drawing.Size(35, 14);
				this.lab8.TabIndex = 20;
				this.lab8.Text = "高度";
				// 
				// tm01_h
				// 
				this.tm01_h.Font = new System.Drawing.Font("宋体", 10F);
				this.tm01_h.Location = new System.Drawing.Point(494, 6);
				this.tm01_h.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.tm01_h.Name = "tm01_h";
				this.tm01_h.Size = new System.Drawing.Size(53, 23);
				this.tm01_h.TabIndex = 19;
				this.tm01_h.TabStop = false;
				this.tm01_h.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
				// 
				// tm01_v
				// 
				this.tm01_v.AutoSize = true;
				this.tm01_v.Checked = true;
				this.tm01_v.CheckState = System.Windows.Forms.CheckState.Checked;
				this.tm01_v.Font = new System.Drawing.Font("宋体", 10F);
				this.tm01_v.Location = new System.Drawing.Point(9, 9);
				this.tm01_v.Name = "tm01_v";
				this.tm01_v.Size = new System.Drawing.Size(89, 18);
				this.tm01_v.TabIndex = 22;
				this.tm01_v.TabStop = false;
				this.tm01_v.Text = "打印条码1";
				this.tm01_v.UseVisualStyleBackColor = true;
				// 
				// tm02_v
				// 
				this.tm02_v.AutoSize = true;
				this.tm02_v.Checked = true;
				this.tm02_v.CheckState = System.Windows.Forms.CheckState.Checked;
				this.tm02_v.Font = new System.Drawing.Font("宋体", 10F);
				this.tm02_v.Location = new System.Drawing.Point(9, 33);
				this.tm02_v.Name = "tm02_v";
				this.tm02_v.Size = new System.Drawing.Size(89, 18);
				this.tm02_v.TabIndex = 31;
				this.tm02_v.TabStop = false;
				this.tm02_v.Text = "打印条码2";
				this.tm02_v.UseVisualStyleBackColor = true;
				// 
				// lab10
				// 
				this.lab10.AutoSize = true;
				this.lab10.Font = new System.Drawing.Font("宋体", 10F);
				this.lab10.Location = new System.Drawing.Point(459, 35);
				this.lab10.Name = "lab10";
				this.lab10.Size = new System.Drawing.Size(35, 14);
				this.lab10.TabIndex = 30;
				this.lab10.Text = "高度";
				// 
				// tm02_h
				// 
				this.tm02_h.Font = new System.Drawing.Font("宋体", 10F);
				this.tm02_h.Location = new System.Drawing.Point(494, 30);
				this.tm02_h.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.tm02_h.Name = "tm02_h";
				this.tm02_h.Size = new System.Drawing.Size(53, 23);
				this.tm02_h.TabIndex = 29;
				this.tm02_h.TabStop = false;
				this.tm02_h.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
				// 
				// lab11
				// 
				this.lab11.AutoSize = true;
				this.lab11.Font = new System.Drawing.Font("宋体", 10F);
				this.lab11.Location = new System.Drawing.Point(350, 35);
				this.lab11.Name = "lab11";
				this.lab11.Size = new System.Drawing.Size(35, 14);
				this.lab11.TabIndex = 28;
				this.lab11.Text = "宽度";
				// 
				// tm02_w
				// 
				this.tm02_w.Font = new System.Drawing.Font("宋体", 10F);
				this.tm02_w.Location = new System.Drawing.Point(385, 30);
				this.tm02_w.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.tm02_w.Name = "tm02_w";
				this.tm02_w.Size = new System.Drawing.Size(53, 23);
				this.tm02_w.TabIndex = 27;
				this.tm02_w.TabStop = false;
				this.tm02_w.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
				// 
				// lab12
				// 
				this.lab12.AutoSize = true;
				this.lab12.Font = new System.Drawing.Font("宋体", 10F);
				this.lab12.Location = new System.Drawing.Point(227, 35);
				this.lab12.Name = "lab12";
				this.lab12.Size = new System.Drawing.Size(49, 14);
				this.lab12.TabIndex = 26;
				this.lab12.Text = "上边距";
				// 
				// tm02_y
				// 
				this.tm02_y.Font = new System.Drawing.Font("宋体", 10F);
				this.tm02_y.Location = new System.Drawing.Point(276, 30);
				this.tm02_y.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.tm02_y.Name = "tm02_y";
				this.tm02_y.Size = new System.Drawing.Size(53, 23);
				this.tm02_y.TabIndex = 25;
				this.tm02_y.TabStop = false;
				this.tm02_y.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
				// 
				// lab13
				// 
				this.lab13.AutoSize = true;
				this.lab13.Font = new System.Drawing.Font("宋体", 10F);
				this.lab13.Location = new System.Drawing.Point(110, 35);
				this.lab13.Name = "lab13";
				this.lab13.Size = new System.Drawing.Size(49, 14);
				this.lab13.TabIndex = 24;
				this.lab13.Text = "左边距";
				// 
				// tm02_x
				// 
				this.tm02_x.Font = new System.Drawing.Font("宋体", 10F);
				this.tm02_x.Location = new System.Drawing.Point(159, 30);
				this.tm02_x.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.tm02_x.Name = "tm02_x";
				this.tm02_x.Size = new System.Drawing.Size(53, 23);
				this.tm02_x.TabIndex = 23;
				this.tm02_x.TabStop = false;
				this.tm02_x.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
				// 
				// tm03_v
				// 
				this.tm03_v.AutoSize = true;
				this.tm03_v.Checked = true;
				this.tm03_v.CheckState = System.Windows.Forms.CheckState.Checked;
				this.tm03_v.Font = new System.Drawing.Font("宋体", 10F);
				this.tm03_v.Location = new System.Drawing.Point(9, 57);
				this.tm03_v.Name = "tm03_v";
				this.tm03_v.Size = new System.Drawing.Size(89, 18);
				this.tm03_v.TabIndex = 40;
				this.tm03_v.TabStop = false;
				this.tm03_v.Text = "打印条码3";
				this.tm03_v.UseVisualStyleBackColor = true;
				// 
				// lab14
				// 
				this.lab14.AutoSize = true;
				this.lab14.Font = new System.Drawing.Font("宋体", 10F);
				this.lab14.Location = new System.Drawing.Point(459, 59);
				this.lab14.Name = "lab14";
				this.lab14.Size = new System.Drawing.Size(35, 14);
				this.lab14.TabIndex = 39;
				this.lab14.Text = "高度";
				// 
				// tm03_h
				// 
				this.tm03_h.Font = new System.Drawing.Font("宋体", 10F);
				this.tm03_h.Location = new System.Drawing.Point(494, 54);
				this.tm03_h.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.tm03_h.Name = "tm03_h";
				this.tm03_h.Size = new System.Drawing.Size(53, 23);
				this.tm03_h.TabIndex = 38;
				this.tm03_h.TabStop = false;
				this.tm03_h.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
				// 
				// lab15
				// 
				this.lab15.AutoSize = true;
				this.lab15.Font = new System.Drawing.Font("宋体", 10F);
				this.lab15.Location = new System.Drawing.Point(350, 59);
				this.lab15.Name = "lab15";
				this.lab15.Size = new System.Drawing.Size(35, 14);
				this.lab15.TabIndex = 37;
				this.lab15.Text = "宽度";
				// 
				// tm03_w
				// 
				this.tm03_w.Font = new System.Drawing.Font("宋体", 10F);
				this.tm03_w.Location = new System.Drawing.Point(385, 54);
				this.tm03_w.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.tm03_w.Name = "tm03_w";
				this.tm03_w.Size = new System.Drawing.Size(53, 23);
				this.tm03_w.TabIndex = 36;
				this.tm03_w.TabStop = false;
				this.tm03_w.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
				// 
				// lab16
				// 
				this.lab16.AutoSize = true;
				this.lab16.Font = new System.Drawing.Font("宋体", 10F);
				this.lab16.Location = new System.Drawing.Point(227, 59);
				this.lab16.Name = "lab16";
				this.lab16.Size = new System.Drawing.Size(49, 14);
				this.lab16.TabIndex = 35;
				this.lab16.Text = "上边距";
				// 
				// tm03_y
				// 
				this.tm03_y.Font = new System.Drawing.Font("宋体", 10F);
				this.tm03_y.Location = new System.Drawing.Point(276, 54);
				this.tm03_y.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.tm03_y.Name = "tm03_y";
				this.tm03_y.Size = new System.Drawing.Size(53, 23);
				this.tm03_y.TabIndex = 34;
				this.tm03_y.TabStop = false;
				this.tm03_y.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
				// 
				// lab17
				// 
				this.lab17.AutoSize = true;
				this.lab17.Font = new System.Drawing.Font("宋体", 10F);
				this.lab17.Location = new System.Drawing.Point(110, 59);
				this.lab17.Name = "lab17";
				this.lab17.Size = new System.Drawing.Size(49, 14);
				this.lab17.TabIndex = 33;
				this.lab17.Text = "左边距";
				// 
				// tm03_x
				// 
				this.tm03_x.Font = new System.Drawing.Font("宋体", 10F);
				this.tm03_x.Location = new System.Drawing.Point(159, 54);
				this.tm03_x.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.tm03_x.Name = "tm03_x";
				this.tm03_x.Size = new System.Drawing.Size(53, 23);
				this.tm03_x.TabIndex = 32;
				this.tm03_x.TabStop = false;
				this.tm03_x.Value = new decimal(new int[] {
            290,
            0,
            0,
            0});
				// 
				// t03_v
				// 
				this.t03_v.AutoSize = true;
				this.t03_v.Checked = true;
				this.t03_v.CheckState = System.Windows.Forms.CheckState.Checked;
				this.t03_v.Font = new System.Drawing.Font("宋体", 10F);
				this.t03_v.Location = new System.Drawing.Point(9, 135);
				this.t03_v.Name = "t03_v";
				this.t03_v.Size = new System.Drawing.Size(89, 18);
				this.t03_v.TabIndex = 67;
				this.t03_v.TabStop = false;
				this.t03_v.Text = "打印文字3";
				this.t03_v.UseVisualStyleBackColor = true;
				// 
				// lab9
				// 
				this.lab9.AutoSize = true;
				this.lab9.Font = new System.Drawing.Font("宋体", 10F);
				this.lab9.Location = new System.Drawing.Point(459, 137);
				this.lab9.Name = "lab9";
				this.lab9.Size = new System.Drawing.Size(35, 14);
				this.lab9.TabIndex = 66;
				this.lab9.Text = "字号";
				// 
				// t03_h
				// 
				this.t03_h.Font = new System.Drawing.Font("宋体", 10F);
				this.t03_h.Location = new System.Drawing.Point(494, 132);
				this.t03_h.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
				this.t03_h.Name = "t03_h";
				this.t03_h.Size = new System.Drawing.Size(53, 23);
				this.t03_h.TabIndex = 65;
				this.t03_h.TabStop = false;
				this.t03_h.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
				// 
				// lab18
				// 
				this.lab18.AutoSize = true;
				this.lab18.Font = new System.Drawing.Font("宋体", 10F);
				this.lab18.Location = new System.Drawing.Point(350, 137);
				this.lab18.Name = "lab18";
				this.lab18.Size = new System.Drawing.Size(35, 14);
				this.lab18.TabIndex = 64;
				this.lab18.Text = "宽度";
				// 
				// t03_w
				// 
				this.t03_w.Font = new System.Drawing.Font("宋体", 10F);
				this.t03_w.Location = new System.Drawing.Point(385, 132);
				this.t03_w.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.t03_w.Name = "t03_w";
				this.t03_w.Size = new System.Drawing.Size(53, 23);
				this.t03_w.TabIndex = 63;
				this.t03_w.TabStop = false;
				this.t03_w.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
				// 
				// lab19
				// 
				this.lab19.AutoSize = true;
				this.lab19.Font = new System.Drawing.Font("宋体", 10F);
				this.lab19.Location = new System.Drawing.Point(227, 137);
				this.lab19.Name = "lab19";
				this.lab19.Size = new System.Drawing.Size(49, 14);
				this.lab19.TabIndex = 62;
				this.lab19.Text = "上边距";
				// 
				// t03_y
				// 
				this.t03_y.Font = new System.Drawing.Font("宋体", 10F);
				this.t03_y.Location = new System.Drawing.Point(276, 132);
				this.t03_y.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.t03_y.Name = "t03_y";
				this.t03_y.Size = new System.Drawing.Size(53, 23);
				this.t03_y.TabIndex = 61;
				this.t03_y.TabStop = false;
				this.t03_y.Value = new decimal(new int[] {
            53,
            0,
            0,
            0});
				// 
				// lab20
				// 
				this.lab20.AutoSize = true;
				this.lab20.Font = new System.Drawing.Font("宋体", 10F);
				this.lab20.Location = new System.Drawing.Point(110, 137);
				this.lab20.Name = "lab20";
				this.lab20.Size = new System.Drawing.Size(49, 14);
				this.lab20.TabIndex = 60;
				this.lab20.Text = "左边距";
				// 
				// t03_x
				// 
				this.t03_x.Font = new System.Drawing.Font("宋体", 10F);
				this.t03_x.Location = new System.Drawing.Point(159, 132);
				this.t03_x.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.t03_x.Name = "t03_x";
				this.t03_x.Size = new System.Drawing.Size(53, 23);
				this.t03_x.TabIndex = 59;
				this.t03_x.TabStop = false;
				this.t03_x.Value = new decimal(new int[] {
            290,
            0,
            0,
            0});
				// 
				// t02_v
				// 
				this.t02_v.AutoSize = true;
				this.t02_v.Checked = true;
				this.t02_v.CheckState = System.Windows.Forms.CheckState.Checked;
				this.t02_v.Font = new System.Drawing.Font("宋体", 10F);
				this.t02_v.Location = new System.Drawing.Point(9, 111);
				this.t02_v.Name = "t02_v";
				this.t02_v.Size = new System.Drawing.Size(89, 18);
				this.t02_v.TabIndex = 58;
				this.t02_v.TabStop = false;
				this.t02_v.Text = "打印文字2";
				this.t02_v.UseVisualStyleBackColor = true;
				// 
				// lab21
				// 
				this.lab21.AutoSize = true;
				this.lab21.Font = new System.Drawing.Font("宋体", 10F);
				this.lab21.Location = new System.Drawing.Point(459, 113);
				this.lab21.Name = "lab21";
				this.lab21.Size = new System.Drawing.Size(35, 14);
				this.lab21.TabIndex = 57;
				this.lab21.Text = "字号";
				// 
				// t02_h
				// 
				this.t02_h.Font = new System.Drawing.Font("宋体", 10F);
				this.t02_h.Location = new System.Drawing.Point(494, 108);
				this.t02_h.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
				this.t02_h.Name = "t02_h";
				this.t02_h.Size = new System.Drawing.Size(53, 23);
				this.t02_h.TabIndex = 56;
				this.t02_h.TabStop = false;
				this.t02_h.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
				// 
				// lab22
				// 
				this.lab22.AutoSize = true;
				this.lab22.Font = new System.Drawing.Font("宋体", 10F);
				this.lab22.Location = new System.Drawing.Point(350, 113);
				this.lab22.Name = "lab22";
				this.lab22.Size = new System.Drawing.Size(35, 14);
				this.lab22.TabIndex = 55;
				this.lab22.Text = "宽度";
				// 
				// t02_w
				// 
				this.t02_w.Font = new System.Drawing.Font("宋体", 10F);
				this.t02_w.Location = new System.Drawing.Point(385, 108);
				this.t02_w.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.t02_w.Name = "t02_w";
				this.t02_w.Size = new System.Drawing.Size(53, 23);
				this.t02_w.TabIndex = 54;
				this.t02_w.TabStop = false;
				this.t02_w.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
				// 
				// lab23
				// 
				this.lab23.AutoSize = true;
				this.lab23.Font = new System.Drawing.Font("宋体", 10F);
				this.lab23.Location = new System.Drawing.Point(227, 113);
				this.lab23.Name = "lab23";
				this.lab23.Size = new System.Drawing.Size(49, 14);
				this.lab23.TabIndex = 53;
				this.lab23.Text = "上边距";
				// 
				// t02_y
				// 
				this.t02_y.Font = new System.Drawing.Font("宋体", 10F);
				this.t02_y.Location = new System.Drawing.Point(276, 108);
				this.t02_y.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.t02_y.Name = "t02_y";
				this.t02_y.Size = new System.Drawing.Size(53, 23);
				this.t02_y.TabIndex = 52;
				this.t02_y.TabStop = false;
				this.t02_y.Value = new decimal(new int[] {
            53,
            0,
            0,
            0});
				// 
				// lab24
				// 
				this.lab24.AutoSize = true;
				this.lab24.Font = new System.Drawing.Font("宋体", 10F);
				this.lab24.Location = new System.Drawing.Point(110, 113);
				this.lab24.Name = "lab24";
				this.lab24.Size = new System.Drawing.Size(49, 14);
				this.lab24.TabIndex = 51;
				this.lab24.Text = "左边距";
				// 
				// t02_x
				// 
				this.t02_x.Font = new System.Drawing.Font("宋体", 10F);
				this.t02_x.Location = new System.Drawing.Point(159, 108);
				this.t02_x.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.t02_x.Name = "t02_x";
				this.t02_x.Size = new System.Drawing.Size(53, 23);
				this.t02_x.TabIndex = 50;
				this.t02_x.TabStop = false;
				this.t02_x.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
				// 
				// t01_v
				// 
				this.t01_v.AutoSize = true;
				this.t01_v.Checked = true;
				this.t01_v.CheckState = System.Windows.Forms.CheckState.Checked;
				this.t01_v.Font = new System.Drawing.Font("宋体", 10F);
				this.t01_v.Location = new System.Drawing.Point(9, 87);
				this.t01_v.Name = "t01_v";
				this.t01_v.Size = new System.Drawing.Size(89, 18);
				this.t01_v.TabIndex = 49;
				this.t01_v.TabStop = false;
				this.t01_v.Text = "打印文字1";
				this.t01_v.UseVisualStyleBackColor = true;
				// 
				// lab25
				// 
				this.lab25.AutoSize = true;
				this.lab25.Font = new System.Drawing.Font("宋体", 10F);
				this.lab25.Location = new System.Drawing.Point(459, 89);
				this.lab25.Name = "lab25";
				this.lab25.Size = new System.Drawing.Size(35, 14);
				this.lab25.TabIndex = 48;
				this.lab25.Text = "字号";
				// 
				// t01_h
				// 
				this.t01_h.Font = new System.Drawing.Font("宋体", 10F);
				this.t01_h.Location = new System.Drawing.Point(494, 84);
				this.t01_h.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
				this.t01_h.Name = "t01_h";
				this.t01_h.Size = new System.Drawing.Size(53, 23);
				this.t01_h.TabIndex = 47;
				this.t01_h.TabStop = false;
				this.t01_h.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
				// 
				// lab26
				// 
				this.lab26.AutoSize = true;
				this.lab26.Font = new System.Drawing.Font("宋体", 10F);
				this.lab26.Location = new System.Drawing.Point(350, 89);
				this.lab26.Name = "lab26";
				this.lab26.Size = new System.Drawing.Size(35, 14);
				this.lab26.TabIndex = 46;
				this.lab26.Text = "宽度";
				// 
				// t01_w
				// 
				this.t01_w.Font = new System.Drawing.Font("宋体", 10F);
				this.t01_w.Location = new System.Drawing.Point(385, 84);
				this.t01_w.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.t01_w.Name = "t01_w";
				this.t01_w.Size = new System.Drawing.Size(53, 23);
				this.t01_w.TabIndex = 45;
				this.t01_w.TabStop = false;
				this.t01_w.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
				// 
				// lab27
				// 
				this.lab27.AutoSize = true;
				this.lab27.Font = new System.Drawing.Font("宋体", 10F);
				this.lab27.Location = new System.Drawing.Point(227, 89);
				this.lab27.Name = "lab27";
				this.lab27.Size = new System.Drawing.Size(49, 14);
				this.lab27.TabIndex = 44;
				this.lab27.Text = "上边距";
				// 
				// t01_y
				// 
				this.t01_y.Font = new System.Drawing.Font("宋体", 10F);
				this.t01_y.Location = new System.Drawing.Point(276, 84);
				this.t01_y.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.t01_y.Name = "t01_y";
				this.t01_y.Size = new System.Drawing.Size(53, 23);
				this.t01_y.TabIndex = 43;
				this.t01_y.TabStop = false;
				this.t01_y.Value = new decimal(new int[] {
            53,
            0,
            0,
            0});
				// 
				// lab28
				// 
				this.lab28.AutoSize = true;
				this.lab28.Font = new System.Drawing.Font("宋体", 10F);
				this.lab28.Location = new System.Drawing.Point(110, 89);
				this.lab28.Name = "lab28";
				this.lab28.Size = new System.Drawing.Size(49, 14);
				this.lab28.TabIndex = 42;
				this.lab28.Text = "左边距";
				// 
				// t01_x
				// 
				this.t01_x.Font = new System.Drawing.Font("宋体", 10F);
				this.t01_x.Location = new System.Drawing.Point(159, 84);
				this.t01_x.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.t01_x.Name = "t01_x";
				this.t01_x.Size = new System.Drawing.Size(53, 23);
				this.t01_x.TabIndex = 41;
				this.t01_x.TabStop = false;
				this.t01_x.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
				// 
				// row_w
				// 
				this.row_w.Font = new System.Drawing.Font("宋体", 10F);
				this.row_w.Location = new System.Drawing.Point(86, 169);
				this.row_w.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
				this.row_w.Name = "row_w";
				this.row_w.Size = new System.Drawing.Size(55, 23);
				this.row_w.TabIndex = 3;
				this.row_w.Value = new decimal(new int[] {
            105,
            0,
            0,
            0});
				// 
				// row_h
				// 
				this.row_h.Font = new System.Drawing.Font("宋体", 10F);
				this.row_h.Location = new System.Drawing.Point(252, 169);
				this.row_h.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
				this.row_h.Name = "row_h";
				this.row_h.Size = new System.Drawing.Size(55, 23);
				this.row_h.TabIndex = 4;
				this.row_h.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
				// 
				// prow
				// 
				this.prow.Font = new System.Drawing.Font("宋体", 10F);
				this.prow.Location = new System.Drawing.Point(86, 202);
				this.prow.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
				this.prow.Name = "prow";
				this.prow.Size = new System.Drawing.Size(55, 23);
				this.prow.TabIndex = 0;
				this.prow.ValueChanged += new System.EventHandler(this.prow_ValueChanged);
				this.prow.Click += new System.EventHandler(this.prow_Click);
				this.prow.Enter += new System.EventHandler(this.prow_Enter);
				// 
				// lab29
				// 
				this.lab29.AutoSize = true;
				this.lab29.Font = new System.Drawing.Font("宋体", 10F);
				this.lab29.Location = new System.Drawing.Point(6, 205);
				this.lab29.Name = "lab29";
				this.lab29.Size = new System.Drawing.Size(63, 14);
				this.lab29.TabIndex = 70;
				this.lab29.Text = "打印行数";
				// 
				// pnn
				// 
				this.pnn.Font = new System.Drawing.Font("宋体", 10F);
				this.pnn.Increment = new decimal(new int[] {
            3,
            0,
            0,
            0});
				this.pnn.Location = new System.Drawing.Point(252, 202);
				this.pnn.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
				this.pnn.Name = "pnn";
				this.pnn.ReadOnly = true;
				this.pnn.Size = new System.Drawing.Size(55, 23);
				this.pnn.TabIndex = 1;
				this.pnn.Leave += new System.EventHandler(this.pnn_Leave);
				// 
				// lab30
				// 
				this.lab30.AutoSize = true;
				this.lab30.Font = new System.Drawing.Font("宋体", 10F);
				this.lab30.Location = new System.Drawing.Point(172, 205);
				this.lab30.Name = "lab30";
				this.lab30.Size = new System.Drawing.Size(49, 14);
				this.lab30.TabIndex = 72;
				this.lab30.Text = "标签数";
				// 
				// mm
				// 
				this.mm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选择打印机ToolStripMenuItem,
            this.页面设置ToolStripMenuItem});
				this.mm.Name = "mm";
				this.mm.Size = new System.Drawing.Size(131, 48);
				// 
				// 选择打印机ToolStripMenuItem
				// 
				this.选择打印机ToolStripMenuItem.Name = "选择打印机ToolStripMenuItem";
				this.选择打印机ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
				this.选择打印机ToolStripMenuItem.Text = "选择打印机";
				this.选择打印机ToolStripMenuItem.Click += new System.EventHandler(this.选择打印机ToolStripMenuItem_Click);
				// 
				// 页面设置ToolStripMenuItem
				// 
				this.页面设置ToolStripMenuItem.Name = "页面设置ToolStripMenuItem";
				this.页面设置ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
				this.页面设置ToolStripMenuItem.Text = "页面设置";
				this.页面设置ToolStripMenuItem.Click += new System.EventHandler(this.页面设置ToolStripMenuItem_Click);
				// 
				// prn_tm
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
				this.ClientSize = new System.Drawing.Size(688, 436);
				this.ContextMenuStrip = this.mm;
				this.Controls.Add(this.pnn);
				this.Controls.Add(this.lab30);
				this.Controls.Add(this.prow);
				this.Controls.Add(this.lab29);
				this.Controls.Add(this.row_h);
				this.Controls.Add(this.row_w);
				this.Controls.Add(this.t03_v);
				this.Controls.Add(this.lab9);
				this.Controls.Add(this.t03_h);
				this.Controls.Add(this.lab18);
				this.Controls.Add(this.t03_w);
				this.Controls.Add(this.lab19);
				this.Controls.Add(this.t03_y);
				this.Controls.Add(this.lab20);
				this.Controls.Add(this.t03_x);
				this.Controls.Add(this.t02_v);
				this.Controls.Add(this.lab21);
				this.Controls.Add(this.t02_h);
				this.Controls.Add(this.lab22);
				this.Controls.Add(this.t02_w);
				this.Controls.Add(this.lab23);
				this.Controls.Add(this.t02_y);
				this.Controls.Add(this.lab24);
				this.Controls.Add(this.t02_x);
				this.Controls.Add(this.t01_v);
				this.Controls.Add(this.lab25);
				this.Controls.Add(this.t01_h);
				this.Controls.Add(this.lab26);
				this.Controls.Add(this.t01_w);
				this.Controls.Add(this.lab27);
				this.Controls.Add(this.t01_y);
				this.Controls.Add(this.lab28);
				this.Controls.Add(this.t01_x);
				this.Controls.Add(this.tm03_v);
				this.Controls.Add(this.lab14);
				this.Controls.Add(this.tm03_h);
				this.Controls.Add(this.lab15);
				this.Controls.Add(this.tm03_w);
				this.Controls.Add(this.lab16);
				this.Controls.Add(this.tm03_y);
				this.Controls.Add(this.lab17);
				this.Controls.Add(this.tm03_x);
				this.Controls.Add(this.tm02_v);
				this.Controls.Add(this.lab10);
				this.Controls.Add(this.tm02_h);
				this.Controls.Add(this.lab11);
				this.Controls.Add(this.tm02_w);
				this.Controls.Add(this.lab12);
				this.Controls.Add(this.tm02_y);
				this.Controls.Add(this.lab13);
				this.Controls.Add(this.tm02_x);
				this.Controls.Add(this.tm01_v);
				this.Controls.Add(this.lab8);
				this.Controls.Add(this.tm01_h);
				this.Controls.Add(this.lab7);
				this.Controls.Add(this.tm01_w);
				this.Controls.Add(this.lab6);
				this.Controls.Add(this.tm01_y);
				this.Controls.Add(this.lab5);
				this.Controls.Add(this.tm01_x);
				this.Controls.Add(this.bprn);
				this.Controls.Add(this.lab2);
				this.Controls.Add(this.lab1);
				this.Controls.Add(this.bset);
				this.Controls.Add(this.ppv);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
				this.MaximizeBox = true;
				this.MinimumSize = new System.Drawing.Size(600, 470);
				this.Name = "prn_tm";
				this.Text = "条码打印";
				this.Load += new System.EventHandler(this.prn_tm_Load);
				((System.ComponentModel.ISupportInitialize)(this.tm01_x)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.tm01_y)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.tm01_w)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.tm01_h)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.tm02_h)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.tm02_w)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.tm02_y)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.tm02_x)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.tm03_h)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.tm03_w)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.tm03_y)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.tm03_x)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.t03_h)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.t03_w)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.t03_y)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.t03_x)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.t02_h)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.t02_w)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.t02_y)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.t02_x)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.t01_h)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.t01_w)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.t01_y)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.t01_x)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.row_w)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.row_h)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.prow)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.pnn)).EndInit();
				this.mm.ResumeLayout(false);
				this.ResumeLayout(false);
				this.PerformLayout();
		}
  

    /// <summary>
    /// tmis must be exactly 13 decimal digits, since the anchors reject 12 or 14. On failure an
    /// error box is shown, ok is cleared and tm and mc keep their field defaults; the form is still
    /// fully built because InitializeComponent ran first. A null tmis makes IsMatch throw.
    /// </summary>
    public prn_tm(string tmis, string mcis) {
			InitializeComponent();

            if (!Regex.IsMatch(tmis, "^\\d{13}$"))
            {
                MessageBox.Show("条码不是13位数值,无法打印!  " + tmis, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            tm = tmis;
            mc = mcis;
	}	    

    
	/// <summary>
	/// Draws one page from the int fields set by but3_Click, not from the controls. Each barcode
	/// rectangle is built even when its flag is off, but it is painted only when the flag is 1.
	/// Positions and sizes reach the Graphics as plain ints with no millimetre conversion, unlike
	/// the page size.
	/// </summary>
	private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {

//取出打印数据，绘制并在屏幕上显示
		Graphics g = e.Graphics;

            Rectangle r1 = new Rectangle(tm1_x, tm1_y, tm1_w, tm1_h);
            if (tm1_v == 1)
            {
                wctrl_BarCode.Paint_EAN13(tm, g, r1);
            }
            Rectangle r2 = new Rectangle(tm2_x, tm2_y, tm2_w, tm2_h);
            if (tm2_v == 1)
            {
                wctrl_BarCode.Paint_EAN13(tm, g, r2);
            }

            Rectangle r3 = new Rectangle(tm3_x, tm3_y, tm3_w, tm3_h);
            if (tm3_v == 1)
            {
                wctrl_BarCode.Paint_EAN13(tm, g, r3);
            }

            if (txt1_v == 1)
            {
                // Each text item draws the name cut by lf.SubString to the slot's w value, at x
                // and y, with h as the last argument, which the form labels as the font size.
                wctrl_BarCode.Paint_txt(lf.SubString(mc, txt1_w), g, txt1_x, txt1_y, txt1_h);
            }
            if (txt2_v == 1)
            {
                wctrl_BarCode.Paint_txt(lf.SubString(mc, txt2_w), g, txt2_x, txt2_y, txt2_h);
            }
            if (txt3_v == 1)
            {
                wctrl_BarCode.Paint_txt(lf.SubString(mc, txt3_w), g, txt3_x, txt3_y, txt3_h);
            }
            g.Dispose();
        }


    /// <summary>
    /// Snapshot of the slot controls written by but3_Click; v is 1 for a checked box and 0
    /// otherwise, and the other values are truncated from the decimal boxes by the int cast.
    /// </summary>
    int tm1_x;
    int tm1_y;
    int tm1_w;
    int tm1_h;
    int tm1_v;
    int tm2_x;
    int tm2_y;
    int tm2_w;
    int tm2_h;
    int tm2_v;
    int tm3_x;
    int tm3_y;
    int tm3_w;
    int tm3_h;
    int tm3_v;
    int txt1_x;
    int txt1_y;
    int txt1_w;
    int txt1_h;
    int txt1_v;
    int txt2_x;
    int txt2_y;
    int txt2_w;
    int txt2_h;
    int txt2_v;
    int txt3_x;
    int txt3_y;
    int txt3_w;
    int txt3_h;
    int txt3_v;

    /// <summary>
    /// Bound to the preview button and also called by Load. Copies every slot into the int fields,
    /// saves them and the row size to tm.ini, then rebuilds the page as a zero-margin custom paper
    /// size. For the default 105 by 20 mm this gives 105 × 3.937 = 413.385, cut to 413, by 20 ×
    /// 3.937 = 78.74, cut to 78. Because it replaces the margins and paper size, it overrides those
    /// parts of a page-setup choice.
    /// </summary>
    private void but3_Click(object sender, EventArgs e) {
		
		
		tm1_x = (int)tm01_x.Value;
		tm1_y = (int)tm01_y.Value;
		tm1_w = (int)tm01_w.Value;
		tm1_h = (int)tm01_h.Value;
        tm1_v = tm01_v.Checked ? 1 : 0;
		
		
		
		tm2_x = (int)tm02_x.Value;
		tm2_y = (int)tm02_y.Value;
		tm2_w = (int)tm02_w.Value;
		tm2_h = (int)tm02_h.Value;
     	tm2_v =  tm02_v.Checked?1:0;
		
		
		
		tm3_x = (int)tm03_x.Value;
		tm3_y = (int)tm03_y.Value;
		tm3_w = (int)tm03_w.Value;
		tm3_h = (int)tm03_h.Value;
     	tm3_v =  tm03_v.Checked?1:0;
     	
     	
     	txt1_x =  (int)t01_x.Value;
     	txt1_y =  (int)t01_y.Value;
     	txt1_w =  (int)t01_w.Value;//2字符长度 
     	txt1_h =  (int)t01_h.Value;
     	txt1_v = t01_v.Checked?1:0;
     	
     	
     	txt2_x =  (int)t02_x.Value;
     	txt2_y =  (int)t02_y.Value;
     	txt2_w =  (int)t02_w.Value;//2字符长度 
     	txt2_h =  (int)t02_h.Value;
     	txt2_v = t02_v.Checked?1:0;
     	
     	
     	txt3_x =  (int)t03_x.Value;
     	txt3_y =  (int)t03_y.Value;
     	txt3_w =  (int)t03_w.Value;//2字符长度 
     	txt3_h =  (int)t03_h.Value;
     	txt3_v = t03_v.Checked?1:0;
     	
     	
     	
		//写取设置
		WritePrivateProfileString("tm01" , "v" , tm1_v.ToString()     , FileName );
		WritePrivateProfileString("tm01" , "x" , tm1_x.ToString()     , FileName );
		WritePrivateProfileString("tm01" , "y" , tm1_y.ToString()     , FileName );
		WritePrivateProfileString("tm01" , "w" , tm1_w.ToString()     , FileName );
		WritePrivateProfileString("tm01" , "h" , tm1_h.ToString()     , FileName );
				
		WritePrivateProfileString("tm02" , "v" , tm2_v.ToString()     , FileName );
		WritePrivateProfileString("tm02" , "x" , tm2_x.ToString()     , FileName );
		WritePrivateProfileString("tm02" , "y" , tm2_y.ToString()     , FileName );
		WritePrivateProfileString("tm02" , "w" , tm2_w.ToString()     , FileName );
		WritePrivateProfileString("tm02" , "h" , tm2_h.ToString()     , FileName );
		
		WritePrivateProfileString("tm03" , "v" , tm3_v.ToString()     , FileName );
		WritePrivateProfileString("tm03" , "x" , tm3_x.ToString()     , FileName );
		WritePrivateProfileString("tm03" , "y" , tm3_y.ToString()     , FileName );
		WritePrivateProfileString("tm03" , "w" , tm3_w.ToString()     , FileName );
		WritePrivateProfileString("tm03" , "h" , tm3_h.ToString()     , FileName );
		
		
		WritePrivateProfileString("txt01" , "v" , txt1_v.ToString()     , FileName );
		WritePrivateProfileString("txt01" , "x" , txt1_x.ToString()     , FileName );
		WritePrivateProfileString("txt01" , "y" , txt1_y.ToString()     , FileName );
		WritePrivateProfileString("txt01" , "w" , txt1_w.ToString()     , FileName );
		WritePrivateProfileString("txt01" , "h" , txt1_h.ToString()     , FileName );
		
		WritePrivateProfileString("txt02" , "v" , txt2_v.ToString()     , FileName );
		WritePrivateProfileString("txt02" , "x" , txt2_x.ToString()     , FileName );
		WritePrivateProfileString("txt02" , "y" , txt2_y.ToString()     , FileName );
		WritePrivateProfileString("txt02" , "w" , txt2_w.ToString()     , FileName );
		WritePrivateProfileString("txt02" , "h" , txt2_h.ToString()     , FileName );
		
		WritePrivateProfileString("txt03" , "v" , txt3_v.ToString()     , FileName );
		WritePrivateProfileString("txt03" , "x" , txt3_x.ToString()     , FileName );
		WritePrivateProfileString("txt03" , "y" , txt3_y.ToString()     , FileName );
		WritePrivateProfileString("txt03" , "w" , txt3_w.ToString()     , FileName );
		WritePrivateProfileString("txt03" , "h" , txt3_h.ToString()     , FileName );
		
		// Every section and key written here has a matching read in prn_tm_Load, so renaming
		// either side loses that setting; the page keys store the decimal text of the boxes.
		WritePrivateProfileString("page" , "w" , row_w.Value.ToString()     , FileName );
		WritePrivateProfileString("page" , "h" , row_h.Value.ToString()     , FileName );
		
        pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
        pd.DefaultPageSettings.PaperSize = new PaperSize("超管条码", (int)(row_w.Value * nn), (int)(row_h.Value * nn));

        // AutoZoom refits the preview to the new paper size, and InvalidatePreview reruns
        // pd_PrintPage with the fresh fields.
        ppv.AutoZoom = true;
        ppv.InvalidatePreview();





	}

	/// <summary>
	/// Print button: prints with the fields left by the last preview or by Load, so edits made
	/// since then are not printed until preview is pressed. The row count becomes the copy count,
	/// and the short cast holds because prow stops at 1000.
	/// </summary>
	private void but3_Click_1(object sender, EventArgs e) {
          //  设置份数
            pd.PrinterSettings.Copies = (short)prow.Value;
            pd.Print();
        }
    /// <summary>
    /// Adds the code and name to the title, then restores each control from tm.ini. A missing key
    /// or file yields the empty default, so the control keeps its designer value. The v keys only
    /// ever uncheck, and only on the exact text 0. Reusing one StringBuilder works because each
    /// call overwrites it with the value or the empty default. The closing call to but3_Click fills
    /// the drawing fields and page size and writes the file back.
    /// </summary>
    private void prn_tm_Load(object sender, EventArgs e) {
        this.Text += "  [" + tm + "]  " + mc;

        StringBuilder temp = new StringBuilder(200);

        GetPrivateProfileString("tm01", "v", "", temp, 200, FileName);
        if (temp.ToString() == "0")
        {
            tm01_v.Checked = false;
        }
        GetPrivateProfileString("tm01", "x", "", temp, 200, FileName);
        if (temp.ToString() != "")
        {
            // A stored number outside this control's Minimum and Maximum makes the Value
            // assignment throw; the same holds for every restore below.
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

        but3_Click(null, null);
    }
    /// <summary>
    /// Opens the printer dialog on pd's own PrinterSettings, and its return value is not checked;
    /// any copy count chosen there is overwritten from prow at the next print.
    /// </summary>
    private void 选择打印机ToolStripMenuItem_Click(object sender, EventArgs e) {
        PrintDialog pd1 = new PrintDialog();
        pd1.Document = pd;
        pd1.AllowCurrentPage = false;
        pd1.AllowPrintToFile = false;
        pd1.AllowSomePages = false;
        pd1.AllowSelection = false;
        pd1.ShowDialog();
    }
    /// <summary>
    /// Edits pd.DefaultPageSettings; the next preview resets the margins to zero and the paper size
    /// to the row size, so only other settings, such as orientation, outlast it.
    /// </summary>
    private void 页面设置ToolStripMenuItem_Click(object sender, EventArgs e) {
        PageSetupDialog pd1 = new PageSetupDialog();
        pd1.Document = pd;
        pd1.ShowDialog();
    }
    /// <summary>
    /// Keeps pnn at three labels per row, so 4 rows shows 12.
    /// </summary>
    private void prow_ValueChanged(object sender, EventArgs e)
    {
        pnn.Value = prow.Value * 3;
    }

    /// <summary>
    /// Writes the label count back as rows, so 12 labels gives 4 rows; that change fires
    /// prow_ValueChanged, which sets pnn to 12 again.
    /// </summary>
    private void pnn_Leave(object sender, EventArgs e)
    {
        prow.Value = pnn.Value / 3;
    }

    /// <summary>
    /// Selects the box text on focus and on click, so a typed number replaces the old one; a length
    /// of 10 covers any value up to the 1000 maximum.
    /// </summary>
    private void prow_Enter(object sender, EventArgs e)
    {
        this.prow.Select(0, 10);
    }

    private void prow_Click(object sender, EventArgs e)
    {
        this.prow.Select(0, 10);
    }

}
}
