/*
 * A WinForms form that creates or edits one fkd row and its fkdmx lines for the party chosen in
 * fastgys. The constructor checks the permission list and starts the lookups; when bh is nonzero
 * it reloads the stored row, rebuilds the open-item grid through fastkh_Leave and getdg, and puts
 * the saved line amounts back into the matching grid rows. getje recomputes every total from tje,
 * tzr, tjeold and the grid, and the TextChanged handlers and all allocation paths call it. Amounts
 * are allocated to grid rows by hand (cell edits or double-clicks) or in grid order by but1_Click.
 * bsave_Click validates the input, then in one serializable transaction reverses the old row's
 * effect on zhb and gys, applies the new amounts and writes fkd and fkdmx.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    public class input_fkd : myform
    {
        private System.ComponentModel.IContainer components = null;
        private txt tbz;
        private lab lab20;
        private dtxt drq;
        private lab lab1;
        private lab lab2;
        private but bsave;
        private but bexit;
        private txtn tje;
        private lab lab10;
        private fast fastgys;
        private lab lab3;
        private lab lab4;
        private fast fastjsr;
        private fast fastzh;
        private txtn tjeall;
        private lab lab5;
        private dg dg1;
        private txtn tjeold;
        private lab lab6;
        private fast fastzr;
        private lab lab7;
        private txtn tzr;
        private lab lab8;
        private txtn tjenew;
        private lab lab9;
        private txtn tjeyes;
        private lab lab11;
        private but but1;
        private txtn tjeno;
        private lab lab12;
        private DataGridViewTextBoxColumn 日期;
        private DataGridViewTextBoxColumn 单号;
        private DataGridViewTextBoxColumn 应收金额;
        private DataGridViewTextBoxColumn 已结金额;
        private DataGridViewTextBoxColumn 未结金额;
        private DataGridViewTextBoxColumn 本次结算金额;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 类型;

        /// <summary>
        /// The single fkd row loaded in edit mode; stays null for a new record. bsave_Click reads
        /// je, zrje, zh, gys, czy, timeid and rq from it only on paths where bh is nonzero.
        /// </summary>
        private DataView dvqkb;
        /// <summary>
        /// The stored fkdmx lines of the edited record; the constructor uses them only to refill
        /// the grid.
        /// </summary>
        private DataView dvjlb;
        /// <summary>
        /// Data source of dg1, replaced on every getdg call; the constructor looks up grid rows in
        /// its table by 类型 and 单号.
        /// </summary>
        private DataView dvje;
        /// <summary>
        /// gys value of the loaded record, 0 for a new one; fastkh_Leave compares it with the
        /// current selection.
        /// </summary>
        private int oldkhbh;
        /// <summary>
        /// je + zrje of the loaded record. The stored gys.je already has this amount subtracted, so
        /// fastkh_Leave adds it back while the same party is selected: stored je 800 and gzold 200
        /// show 1000 in tjeold.
        /// </summary>
        private decimal gzold;
        /// <summary>
        /// Read only in cx_Load; when the caller sets it true before the form loads, the header
        /// inputs are locked and auto-allocation runs at once.
        /// </summary>
        public bool yfkis;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the logic: TextChanged on tje, tjeold and tzr all go to
        /// getje, leaving fastgys loads the grid, and the grid columns bind by DataPropertyName to
        /// the aliases in getdg's query. 未结金额, 本次结算金额 and 备注 have no ReadOnly setting, so only
        /// these can be edited. KeyPreview lets the form's KeyDown see keys before the focused
        /// control does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_fkd));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.tbz = new txt();
            this.lab20 = new lab();
            this.drq = new dtxt();
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.bsave = new but();
            this.bexit = new but();
            this.tje = new txtn();
            this.lab10 = new lab();
            this.fastgys = new fast();
            this.lab3 = new lab();
            this.lab4 = new lab();
            this.fastjsr = new fast();
            this.fastzh = new fast();
            this.tjeall = new txtn();
            this.lab5 = new lab();
            this.dg1 = new dg();
            this.日期 = new DataGridViewTextBoxColumn();
            this.单号 = new DataGridViewTextBoxColumn();
            this.应收金额 = new DataGridViewTextBoxColumn();
            this.已结金额 = new DataGridViewTextBoxColumn();
            this.未结金额 = new DataGridViewTextBoxColumn();
            this.本次结算金额 = new DataGridViewTextBoxColumn();
            this.备注 = new DataGridViewTextBoxColumn();
            this.类型 = new DataGridViewTextBoxColumn();
            this.tjeold = new txtn();
            this.lab6 = new lab();
            this.fastzr = new fast();
            this.lab7 = new lab();
            this.tzr = new txtn();
            this.lab8 = new lab();
            this.tjenew = new txtn();
            this.lab9 = new lab();
            this.tjeyes = new txtn();
            this.lab11 = new lab();
            this.but1 = new but();
            this.tjeno = new txtn();
            this.lab12 = new lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.SuspendLayout();
            // 
            // tbz
            // 
            this.tbz.Font = new Font("宋体", 11F);
            this.tbz.Location = new Point(354, 11);
            this.tbz.MaxByteLength = 0;
            this.tbz.MaxLength = 50;
            this.tbz.Name = "tbz";
            this.tbz.Size = new Size(339, 24);
            this.tbz.TabIndex = 1;
            this.tbz.TabStop = false;
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new Font("宋体", 11F);
            this.lab20.Location = new Point(280, 15);
            this.lab20.Name = "lab20";
            this.lab20.Size = new Size(67, 15);
            this.lab20.TabIndex = 12;
            this.lab20.Text = "业务备注";
            // 
            // drq
            // 
            this.drq.Font = new Font("宋体", 10F);
            this.drq.Location = new Point(80, 11);
            this.drq.MaxDate = new DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new Size(126, 23);
            this.drq.TabIndex = 0;
            this.drq.TabStop = false;
            this.drq.KeyDown += new KeyEventHandler(this.drq_KeyDown);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new Font("宋体", 11F);
            this.lab1.Location = new Point(5, 15);
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(67, 15);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "付款日期";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new Font("宋体", 11F);
            this.lab2.Location = new Point(492, 122);
            this.lab2.Name = "lab2";
            this.lab2.Size = new Size(52, 15);
            this.lab2.TabIndex = 5;
            this.lab2.Text = "经手人";
            // 
            // bsave
            // 
            this.bsave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.bsave.Font = new Font("宋体", 11F);
            this.bsave.Image = ((Image)(resources.GetObject("bsave.Image")));
            this.bsave.ImageAlign = ContentAlignment.MiddleLeft;
            this.bsave.ImeMode = ImeMode.NoControl;
            this.bsave.Location = new Point(584, 375);
            this.bsave.Margin = new Padding(2);
            this.bsave.Name = "bsave";
            this.bsave.Size = new Size(87, 34);
            this.bsave.TabIndex = 12;
            this.bsave.Text = "保存 F8";
            this.bsave.TextAlign = ContentAlignment.MiddleRight;
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new EventHandler(this.bsave_Click);
            // 
            // bexit
            // 
            this.bexit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.bexit.DialogResult = DialogResult.Cancel;
            this.bexit.Font = new Font("宋体", 11F);
            this.bexit.Image = ((Image)(resources.GetObject("bexit.Image")));
            this.bexit.ImageAlign = ContentAlignment.MiddleLeft;
            this.bexit.ImeMode = ImeMode.NoControl;
            this.bexit.Location = new Point(675, 375);
            this.bexit.Margin = new Padding(2);
            this.bexit.Name = "bexit";
            this.bexit.Size = new Size(66, 34);
            this.bexit.TabIndex = 13;
            this.bexit.Text = "退出";
            this.bexit.TextAlign = ContentAlignment.MiddleRight;
            this.bexit.UseVisualStyleBackColor = true;
            this.bexit.Click += new EventHandler(this.bexit_Click);
            // 
            // tje
            // 
            this.tje.dnn = 2;
            this.tje.Font = new Font("宋体", 11F, FontStyle.Bold);
            this.tje.Location = new Point(354, 82);
            this.tje.Name = "tje";
            this.tje.Size = new Size(127, 24);
            this.tje.TabIndex = 6;
            this.tje.DoubleClick += new EventHandler(this.tje_DoubleClick);
            this.tje.TextChanged += new EventHandler(this.tje_TextChanged);
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Font = new Font("宋体", 11F);
            this.lab10.Location = new Point(279, 87);
            this.lab10.Name = "lab10";
            this.lab10.Size = new Size(67, 15);
            this.lab10.TabIndex = 41;
            this.lab10.Text = "付款金额";
            // 
            // fastgys
            // 
            this.fastgys.bh = 0;
            this.fastgys.Enabled = false;
            this.fastgys.Location = new Point(80, 46);
            this.fastgys.Name = "fastgys";
            this.fastgys.row = 0;
            this.fastgys.Size = new Size(183, 24);
            this.fastgys.TabIndex = 2;
            this.fastgys.Leave += new EventHandler(this.fastkh_Leave);
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new Font("宋体", 11F);
            this.lab3.Location = new Point(5, 50);
            this.lab3.Name = "lab3";
            this.lab3.Size = new Size(52, 15);
            this.lab3.TabIndex = 42;
            this.lab3.Text = "供应商";
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new Font("宋体", 11F);
            this.lab4.Location = new Point(6, 87);
            this.lab4.Name = "lab4";
            this.lab4.Size = new Size(67, 15);
            this.lab4.TabIndex = 44;
            this.lab4.Text = "付款账户";
            // 
            // fastjsr
            // 
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new Point(566, 119);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new Size(127, 24);
            this.fastjsr.TabIndex = 10;
            // 
            // fastzh
            // 
            this.fastzh.bh = 0;
            this.fastzh.Enabled = false;
            this.fastzh.Location = new Point(80, 82);
            this.fastzh.Name = "fastzh";
            this.fastzh.row = 0;
            this.fastzh.Size = new Size(183, 24);
            this.fastzh.TabIndex = 5;
            // 
            // tjeall
            // 
            this.tjeall.dnn = 2;
            this.tjeall.Font = new Font("宋体", 11F, FontStyle.Bold);
            this.tjeall.Location = new Point(566, 82);
            this.tjeall.Name = "tjeall";
            this.tjeall.ReadOnly = true;
            this.tjeall.Size = new Size(127, 24);
            this.tjeall.TabIndex = 7;
            this.tjeall.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new Font("宋体", 11F);
            this.lab5.Location = new Point(492, 87);
            this.lab5.Name = "lab5";
            this.lab5.Size = new Size(67, 15);
            this.lab5.TabIndex = 46;
            this.lab5.Text = "结算合计";
            // 
            // dg1
            // 
            dataGridViewCellStyle1.BackColor = Color.FromArgb(237, 242, 250);
            this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg1.Columns.AddRange(new DataGridViewColumn[] {
            this.日期,
            this.单号,
            this.应收金额,
            this.已结金额,
            this.未结金额,
            this.本次结算金额,
            this.备注,
            this.类型});
            this.dg1.Location = new Point(3, 157);
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = false;
            dataGridViewCellStyle3.Font = new Font("宋体", 11F);
            this.dg1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dg1.RowTemplate.Height = 23;
            this.dg1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dg1.Size = new Size(737, 212);
            this.dg1.TabIndex = 11;
            this.dg1.测试属性 = false;
            this.dg1.CellDoubleClick += new DataGridViewCellEventHandler(this.dg1_CellDoubleClick);
            this.dg1.CellEndEdit += new DataGridViewCellEventHandler(this.dg1_CellEndEdit);
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            dataGridViewCellStyle4.Font = new Font("宋体", 11F);
            this.日期.DefaultCellStyle = dataGridViewCellStyle4;
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            this.日期.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.日期.Width = 80;
            // 
            // 单号
            // 
            this.单号.DataPropertyName = "单号";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font("宋体", 11F);
            this.单号.DefaultCellStyle = dataGridViewCellStyle5;
            this.单号.HeaderText = "单号";
            this.单号.Name = "单号";
            this.单号.ReadOnly = true;
            this.单号.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.单号.Width = 65;
            // 
            // 应收金额
            // 
            this.应收金额.DataPropertyName = "应收金额";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new Font("宋体", 11F);
            this.应收金额.DefaultCellStyle = dataGridViewCellStyle6;
            this.应收金额.HeaderText = "应收金额";
            this.应收金额.Name = "应收金额";
            this.应收金额.ReadOnly = true;
            this.应收金额.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.应收金额.Width = 90;
            // 
            // 已结金额
            // 
            this.已结金额.DataPropertyName = "已结金额";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new Font("宋体", 11F);
            this.已结金额.DefaultCellStyle = dataGridViewCellStyle7;
            this.已结金额.HeaderText = "已结金额";
            this.已结金额.Name = "已结金额";
            this.已结金额.ReadOnly = true;
            this.已结金额.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.已结金额.Width = 80;
            // 
            // 未结金额
            // 
            this.未结金额.DataPropertyName = "未结金额";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new Font("宋体", 11F);
            this.未结金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.未结金额.HeaderText = "未结金额";
            this.未结金额.Name = "未结金额";
            this.未结金额.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.未结金额.Width = 80;
            // 
            // 本次结算金额
            // 
            this.本次结算金额.DataPropertyName = "本次结算金额";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new Font("宋体", 11F);
            this.本次结算金额.DefaultCellStyle = dataGridViewCellStyle9;
            this.本次结算金额.HeaderText = "本次结算金额";
            this.本次结算金额.Name = "本次结算金额";
            this.本次结算金额.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle10.Font = new Font("宋体", 11F);
            this.备注.DefaultCellStyle = dataGridViewCellStyle10;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // 类型
            // 
            this.类型.DataPropertyName = "类型";
            this.类型.HeaderText = "类型";
            this.类型.Name = "类型";
            this.类型.ReadOnly = true;
            this.类型.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // tjeold
            // 
            this.tjeold.dnn = 2;
            this.tjeold.Font = new Font("宋体", 11F, FontStyle.Bold);
            this.tjeold.Location = new Point(354, 46);
            this.tjeold.Name = "tjeold";
            this.tjeold.ReadOnly = true;
            this.tjeold.Size = new Size(127, 24);
            this.tjeold.TabIndex = 3;
            this.tjeold.TabStop = false;
            this.tjeold.TextChanged += new EventHandler(this.tje_TextChanged);
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new Font("宋体", 11F);
            this.lab6.Location = new Point(280, 50);
            this.lab6.Name = "lab6";
            this.lab6.Size = new Size(67, 15);
            this.lab6.TabIndex = 49;
            this.lab6.Text = "欠款余额";
            // 
            // fastzr
            // 
            this.fastzr.bh = 0;
            this.fastzr.Enabled = false;
            this.fastzr.Location = new Point(80, 119);
            this.fastzr.Name = "fastzr";
            this.fastzr.row = 0;
            this.fastzr.Size = new Size(183, 24);
            this.fastzr.TabIndex = 8;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new Font("宋体", 11F);
            this.lab7.Location = new Point(6, 124);
            this.lab7.Name = "lab7";
            this.lab7.Size = new Size(67, 15);
            this.lab7.TabIndex = 51;
            this.lab7.Text = "折让内容";
            // 
            // tzr
            // 
            this.tzr.dnn = 2;
            this.tzr.Font = new Font("宋体", 11F, FontStyle.Bold);
            this.tzr.Location = new Point(354, 119);
            this.tzr.Name = "tzr";
            this.tzr.Size = new Size(127, 24);
            this.tzr.TabIndex = 9;
            this.tzr.TextChanged += new EventHandler(this.tje_TextChanged);
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new Font("宋体", 11F);
            this.lab8.Location = new Point(279, 124);
            this.lab8.Name = "lab8";
            this.lab8.Size = new Size(67, 15);
            this.lab8.TabIndex = 53;
            this.lab8.Text = "折让金额";
            // 
            // tjenew
            // 
            this.tjenew.dnn = 2;
            this.tjenew.Font = new Font("宋体", 11F, FontStyle.Bold);
            this.tjenew.Location = new Point(566, 47);
            this.tjenew.Name = "tjenew";
            this.tjenew.ReadOnly = true;
            this.tjenew.Size = new Size(127, 24);
            this.tjenew.TabIndex = 4;
            this.tjenew.TabStop = false;
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new Font("宋体", 11F);
            this.lab9.Location = new Point(492, 51);
            this.lab9.Name = "lab9";
            this.lab9.Size = new Size(67, 15);
            this.lab9.TabIndex = 55;
            this.lab9.Text = "结算余额";
            // 
            // tjeyes
            // 
            this.tjeyes.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tjeyes.dnn = 2;
            this.tjeyes.Font = new Font("宋体", 11F, FontStyle.Bold);
            this.tjeyes.Location = new Point(423, 380);
            this.tjeyes.Name = "tjeyes";
            this.tjeyes.ReadOnly = true;
            this.tjeyes.Size = new Size(97, 24);
            this.tjeyes.TabIndex = 56;
            this.tjeyes.TabStop = false;
            // 
            // lab11
            // 
            this.lab11.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lab11.AutoSize = true;
            this.lab11.Font = new Font("宋体", 11F);
            this.lab11.Location = new Point(365, 385);
            this.lab11.Name = "lab11";
            this.lab11.Size = new Size(52, 15);
            this.lab11.TabIndex = 57;
            this.lab11.Text = "已分配";
            // 
            // but1
            // 
            this.but1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.but1.Font = new Font("宋体", 10F);
            this.but1.Image = ((Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = ContentAlignment.MiddleLeft;
            this.but1.Location = new Point(3, 375);
            this.but1.Name = "but1";
            this.but1.Size = new Size(147, 34);
            this.but1.TabIndex = 58;
            this.but1.Text = "自动分配付款金额";
            this.but1.TextAlign = ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new EventHandler(this.but1_Click);
            // 
            // tjeno
            // 
            this.tjeno.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tjeno.dnn = 2;
            this.tjeno.Font = new Font("宋体", 11F, FontStyle.Bold);
            this.tjeno.Location = new Point(246, 380);
            this.tjeno.Name = "tjeno";
            this.tjeno.ReadOnly = true;
            this.tjeno.Size = new Size(97, 24);
            this.tjeno.TabIndex = 59;
            this.tjeno.TabStop = false;
            // 
            // lab12
            // 
            this.lab12.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lab12.AutoSize = true;
            this.lab12.Font = new Font("宋体", 11F);
            this.lab12.Location = new Point(188, 385);
            this.lab12.Name = "lab12";
            this.lab12.Size = new Size(52, 15);
            this.lab12.TabIndex = 60;
            this.lab12.Text = "未分配";
            // 
            // input_fkd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(740, 414);
            this.Controls.Add(this.tjeno);
            this.Controls.Add(this.lab12);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.tjeyes);
            this.Controls.Add(this.lab11);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.fastgys);
            this.Controls.Add(this.fastzh);
            this.Controls.Add(this.fastzr);
            this.Controls.Add(this.tjenew);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.tzr);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.tjeold);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.tjeall);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.tje);
            this.Controls.Add(this.lab10);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.bexit);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.bsave);
            this.Controls.Add(this.lab20);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new Size(750, 450);
            this.Name = "input_fkd";
            this.Text = "付款单录入";
            this.Load += new EventHandler(this.cx_Load);
            this.KeyDown += new KeyEventHandler(this.input_khsk_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// bhis 0 opens an empty record; any other value loads that fkd row for editing. Every
        /// failure path sets ok to false, so the caller must check ok before showing the form.
        /// </summary>
        public input_fkd(int bhis)
        {
            string czkz = "付款单录入";
            // This check runs before InitializeComponent, so on failure the form has no controls
            // at all.
            if (!lf.czqx.Contains(czkz) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czkz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }

            InitializeComponent();

            // The record number; 0 means a new record from here to bsave_Click, which decides
            // between insert and replace on it.
            bh = bhis;

            // All four lookups are started before any SetValue call below is made on them.
            fastgys.start("筛选_供应商表", 0, 255);
            fastjsr.start("筛选_员工表", 0, 120);
            fastzh.start("筛选_账户表", 0, 120); 
            fastzr.start("筛选_折让表", 0, 120); 

            //设置默认现金账户
            fastzh.SetValue(lf.set.默认现金账户);

            //修改单据用到
            if (bh != 0)
            {

                //权限控制
                czkz = "付款单录入";
                if (!lf.czqx.Contains(czkz) && !lf.czqx.Contains("所有"))
                {
                    MessageBox.Show("没有 [" + czkz + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ok = false;
                    return;
                }

                // Edit mode: the row must exist exactly once and must not be marked in sh, or the
                // form disposes itself.
                db_class dbc = new db_class("select * from fkd where bh=" + bh.ToString());
                dvqkb = dbc.GetDataView();
                if (dvqkb == null)
                {
                    ok = false;
                    Dispose();
                    return;
                }

                if (dvqkb.Count != 1)
                {
                    MessageBox.Show("查找对应单据错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ok = false;
                    Dispose();
                    return;
                }
                // Any nonzero sh value blocks editing.
                if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
                {
                    MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ok = false;
                    Dispose();
                    return;
                }

                drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];
                tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
                decimal vje = decimal.Parse(dvqkb.Table.Rows[0]["je"].ToString());
                decimal vzr = decimal.Parse(dvqkb.Table.Rows[0]["zrje"].ToString());

                tje.Text = vje.ToString();
                tzr.Text = vzr.ToString();

                // In fy, gys, zh and jsr, 0 or less means nothing was chosen, so SetValue is
                // skipped and the lookup keeps its default (fastzh keeps the default account).
                int vfy = int.Parse(dvqkb.Table.Rows[0]["fy"].ToString());
                if (vfy > 0)
                {
                    fastzr.SetValue(vfy);
                }

                int vkhbh = int.Parse(dvqkb.Table.Rows[0]["gys"].ToString());
                if (vkhbh > 0)
                {
                    fastgys.SetValue(vkhbh);
                }
                int vzh = int.Parse(dvqkb.Table.Rows[0]["zh"].ToString());
                if (vzh > 0)
                {
                    fastzh.SetValue(vzh);
                }
                int vjsr = int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString());
                if (vjsr > 0)
                {
                    fastjsr.SetValue(vjsr);
                }

                // oldkhbh and gzold must be set before fastkh_Leave runs, because that method uses
                // them to add this record's amount back into tjeold.
                oldkhbh = vkhbh;

                gzold = vje + vzr;

                fastgys.TabStop = false;
                fastzh.TabStop = false;
                fastjsr.TabStop = false;

                Text = "付款单编辑";
                bsave.Text = "修改 " + lf.set.快捷键_保存;

                //装载明细
                fastkh_Leave(null, null);

                //恢复原先输入的明细数据
                dbc.cmd.CommandText = "select * from fkdmx where bh=" + bh.ToString();
                // Requires dvje to be filled by the fastkh_Leave call just above. getdg leaves
                // this record's own lines out of 已结金额, so their amounts are still open in the grid
                // and can be restored.
                dvjlb = dbc.GetDataView();
                if (dvjlb == null)
                {
                    ok = false;
                    Dispose();
                    return;
                }

                // Each stored line must match exactly one grid row by 类型 and 单号; zero or several
                // matches show an error and that line is dropped, so saving again would not
                // rewrite it.
                for (int ii = 0; ii < dvjlb.Table.Rows.Count; ii++)
                {
                   
                    string vlx = dvjlb.Table.Rows[ii]["lx"].ToString();
                    string vbz = dvjlb.Table.Rows[ii]["bz"].ToString();
                    decimal vje1 = (decimal)dvjlb.Table.Rows[ii]["je"];
                    int vdh = (int)dvjlb.Table.Rows[ii]["dh"];

                    DataRow[] drarr = dvje.Table.Select("类型='" + vlx + "' and 单号=" + vdh.ToString());
                    if (drarr.Length == 1)
                    {
                        drarr[0]["本次结算金额"] = vje1.ToString();
                        drarr[0]["备注"] = vbz;
                    }
                    else
                    {
                        MessageBox.Show("错误:找不到对应的付款明细!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    
                }
                // Writing into the DataTable raises no TextChanged, so the totals are recomputed
                // here after the loop.
                getje();

                //重新计算上次结账日期!
                lf.gxjzrq();
                // A record dated on or before the last closing date keeps only the grid, tbz and
                // fastjsr editable; the amount, date and lookup fields are disabled.
                if (lf.set.月结账功能 == "是")
                {
                    if (Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()).CompareTo(lf.jzrq) <= 0)
                    {
                        MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法完全编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        fastgys.Enabled = false;
                        fastzr.Enabled = false;
                        fastzh.Enabled = false;
                        drq.Enabled = false;
                        tje.Enabled = false;
                        tzr.Enabled = false;
                    }
                }
            }
        }
       
        private void cx_Load(object sender, EventArgs e)
        {
            // Same lock as for closed records, followed by an automatic allocation of tjeall
            // across the grid.
            if (yfkis)
            {
                fastgys.Enabled = false;
                fastzr.Enabled = false;
                fastzh.Enabled = false;
                drq.Enabled = false;
                tje.Enabled = false;
                tzr.Enabled = false;

                but1_Click(null, null);
            }
        }

        private void bsave_Click(object sender, EventArgs e)
        {
            // Closing check: a date on or before lf.jzrq is refused, except when editing a record
            // whose stored date was already on or before it (its date field is disabled). With
            // 结账单据日期限制 set to N other than "0", dates later than jzrq + N days are refused as
            // well.
            DateTime vrq = drq.Value;

            //判断日期是否正确
            if (lf.set.月结账功能 == "是")
            {
                //重新计算上次结账日期!
                lf.gxjzrq();
                //判断单据日期是否在结账之前
                if (vrq.Date.CompareTo(lf.jzrq) <= 0 && (bh == 0 || Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()).CompareTo(lf.jzrq) > 0))
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    drq.Focus();
                    return;
                }
                if (lf.set.结账单据日期限制 != "0")
                {
                    if (vrq.Date.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制))) > 0)
                    {
                        MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + 
                            " ,并设置了 " + lf.set.结账单据日期限制 + "天的单据日期限制!不能录入 " + 
                            lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", 
                            lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        drq.Focus();
                        return;
                    }
                }
            }

            if (fastgys.bh == 0)
            {
                MessageBox.Show("客户名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastgys.Focus();
                return;
            }

            // At least one of tje and tzr must be nonzero; an account is needed only when tje is
            // nonzero, and a fastzr choice only when tzr is nonzero.
            if (tje.getvalue() == 0 && tzr.getvalue() == 0)
            {
                MessageBox.Show("付款金额 或 折让金额 不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tje.Focus();
                return;
            }

            if (fastzh.bh == 0 && tje.getvalue() != 0)
            {
                MessageBox.Show("存在付款金额,账户不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastzh.Focus();
                return;
            }

            if (fastzr.bh == 0 && tzr.getvalue() != 0)
            {
                MessageBox.Show("存在折让金额,折让内容不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastzr.Focus();
                return;
            }

            // A negative tjeno means the grid allocates more than tjeall; choosing Yes saves
            // anyway.
            if (tjeno.getvalue() < 0)
            {
                if (MessageBox.Show("已分配金额 大于 结算合计金额,无法保存单据! 请重新分配单据结算金额! 是否忽略?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    tje.Focus();
                    return;
                }
            }

            
                
            // A positive tjeno means part of the total is not allocated to any grid row; the user
            // can still continue.
            if (tjeno.getvalue() > 0)
            {
                if (MessageBox.Show("还有可分配的结算金额! 这将会造成 欠款余额 和 未结单据合计金额 不相等,是否继续?\n\n" +
                    "如果为预付款,请点 <是> 继续...", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    tje.Focus();
                    return;
                }
                
            }


            db_class dbc = new db_class("select * from ckb");
            // Every failing step below rolls back and returns, so no balance changes unless the
            // fkd row and all fkdmx lines are written; the commit comes only after the last line.
            System.Data.SqlClient.SqlTransaction trans = lf.conis.BeginTransaction(System.Data.IsolationLevel.Serializable);
            dbc.cmd.Transaction = trans;


            //得到新的付款单号
            int bh1 = 0;
            if (bh != 0)
            {
                //修改单据
                bh1 = bh;

                //判断此单据是否被其他用户修改
                dbc.cmd.CommandText = "select timeid from fkd where bh=" + bh.ToString();
                // Compares the stored timeid with the one read at load time; a difference means
                // another save happened in between, and nothing is written.
                string timeid = dbc.GetOneString("-1");
                if (timeid == null)
                {
                    trans.Rollback();
                    return;
                }
                if (dvqkb.Table.Rows[0]["timeid"].ToString() != timeid)
                {
                    trans.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                

                //还原原付款账户余额
                int vzhold = int.Parse(dvqkb.Table.Rows[0]["zh"].ToString());
                // Undoes the old payment on its account by adding the old je back; skipped when
                // the old record had no account.
                if (vzhold != 0)
                {
                    dbc.cmd.CommandText = "update zhb set je=je+" + dvqkb.Table.Rows[0]["je"].ToString() +
                        " where bh=" + dvqkb.Table.Rows[0]["zh"].ToString();
                    if (dbc.GetRunRowNum() != 1)
                    {
                        trans.Rollback();
                        MessageBox.Show("写原账户余额错误！" + "\n\n" + dbc.cmd.CommandText, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

                //还原原供应商余额
                dbc.cmd.CommandText = "update gys set je=je+" + dvqkb.Table.Rows[0]["je"].ToString() 
                    + "+" + dvqkb.Table.Rows[0]["zrje"].ToString() +
                    " where bh=" + dvqkb.Table.Rows[0]["gys"].ToString();
                // The statement above adds the old je + zrje back to the old party's balance, so
                // the new amounts below are applied to an unchanged base even when the party
                // changed.
                if (dbc.GetRunRowNum() != 1)
                {
                    trans.Rollback();
                    MessageBox.Show("写原供应商余额错误！" + "\n\n" + dbc.cmd.CommandText, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                //删除原付款单
                dbc.cmd.CommandText = "delete from fkd where bh=" + bh.ToString();
                if (dbc.GetRunRowNum() != 1)
                {
                    trans.Rollback();
                    MessageBox.Show("删除原单据失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                //删除原付款单明细
                dbc.cmd.CommandText = "delete from fkdmx where bh=" + bh.ToString();
                // Any count of zero or more is accepted, since a stored record may have no detail
                // lines.
                if (dbc.GetRunRowNum() < 0)
                {
                    trans.Rollback();
                    MessageBox.Show("删除原单据明细失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }


                dbc.cmd.Parameters.Clear();

            }

            // Subtracts tje from the chosen account; when tje is 0 this subtracts zero, and the
            // insert below stores zh as 0.
            if (fastzh.bh != 0)
            {
                //减少账户余额------------------------
                dbc.cmd.CommandText = "update zhb set je=je-(" + tje.getvalue().ToString() +
                    ") where bh=" + fastzh.bh;
                if (dbc.GetRunRowNum() != 1)
                {
                    trans.Rollback();
                    MessageBox.Show("写账户余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }


            //减少供应商欠款余额--------------------------------
            dbc.cmd.CommandText = "update gys set je=je-(" + (tje.getvalue() + tzr.getvalue()).ToString() +
                ") where bh=" + fastgys.bh;
            // The party's balance drops by payment plus zr amount: tje 300 and tzr 20 lower je by
            // 320.
            if (dbc.GetRunRowNum() != 1)
            {
                trans.Rollback();
                MessageBox.Show("写欠款余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (bh == 0)
            {
                // A new number is max(bh)+1, read inside the serializable transaction before the
                // insert.
                dbc.cmd.CommandText = "select max(bh) as bh from fkd";
                string bhmax = dbc.GetOneString("0");
                if (bhmax == null)
                {
                    trans.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                bh1 = int.Parse(bhmax) + 1;
            }




            dbc.cmd.CommandText = @"insert into fkd (bh,rq,fy,je,zrje,gys,zh,jsr,bz,czy,rqinput,timeid) values 
                                        (@bh,@rq,@fy,@je,@zrje,@kh,@zh,@jsr,@bz,@czy,@rqinput,@timeid)";
            dbc.cmd.Parameters.Clear();
            dbc.add("bh", bh1);
            dbc.add("rq", drq.Value.ToShortDateString());
            dbc.add("je", tje.getvalue());
            dbc.add("zrje", tzr.getvalue());
            // fy and zh are stored as 0 when their own amount is 0, even if a lookup value is
            // still chosen.
            dbc.add("fy", (tzr.getvalue() == 0 ? 0 : fastzr.bh));
            dbc.add("kh", fastgys.bh);
            dbc.add("zh", (tje.getvalue() == 0 ? 0 : fastzh.bh));
            dbc.add("jsr", fastjsr.bh);
            dbc.add("bz", tbz.Text.Trim());
            if (bh == 0)
            {
                dbc.add("czy", lf.czybh);
                dbc.add("timeid", lf.GetTimeId());
            }
            else
            {
                // An edit keeps the original czy and the first 14 characters of the old timeid
                // with a new suffix, so the stored timeid changes and any other open editor fails
                // the comparison above.
                dbc.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
                string timeid1 = dvqkb.Table.Rows[0]["timeid"].ToString();
                dbc.add("timeid", timeid1.Substring(0, 14) + lf.GetTimeId2());
            }
            dbc.add("rqinput", System.DateTime.Now.ToShortDateString());

            if (dbc.GetRunRowNum() != 1)
            {
                trans.Rollback();
                MessageBox.Show("写付款表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //写付款单明细 ##################################
            int xhh = 1;
            // Rows with 单号 0 or amount 0 are skipped, and ord numbers only the rows written:
            // amounts 50, 0, 30 give ord 1 and 2.
            for (int ii = 0; ii < dg1.Rows.Count; ii++)
            {
                int vdh = (int)lf.dgcell_n(dg1["单号", ii]);
                string vlx1 = lf.dgcell_c(dg1["类型", ii]);
                decimal vbcje = lf.dgcell_n(dg1["本次结算金额", ii]);
                string vbz1 = lf.dgcell_c(dg1["备注", ii]);

                if (vdh == 0)
                {
                    continue;
                }
                if (vbcje == 0)
                {
                    continue;
                }

                dbc.cmd.Parameters.Clear();
                dbc.add("bh", bh1);
                dbc.add("lx", vlx1);
                dbc.add("dh", vdh);
                dbc.add("je", vbcje);
                dbc.add("bz", vbz1);
                dbc.add("ord", xhh);
                dbc.cmd.CommandText = @"INSERT into fkdmx (bh,lx,dh,je,bz,ord) 
                                             values (@bh,@lx,@dh,@je,@bz,@ord)";
                if (dbc.GetRunRowNum() != 1)
                {
                    trans.Rollback();
                    MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                xhh++;
            }

            trans.Commit();

            // Set to 1 after saving a new record and to the record number after an edit.
            lf.edit = 1;

            //清空所有可输入项,恢复可输入,设置光标
            if (bh == 0)
            {
                // A new record leaves the form open for the next entry, with all inputs cleared
                // and the grid emptied.
                tbz.Clear();
                fastgys.clear();
                fastzh.clear();
                fastzh.clear();
                tje.Clear();
                tzr.Clear();
                tjeold.Clear();
                tjenew.Clear();
                tjeall.Clear();

                fastjsr.clear();

                dvje.Table.Rows.Clear();
                fastkh_Leave(null, null);


                fastgys.Focus();

                MessageBox.Show("付款保存成功!    单号: " + bh1, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Edit mode closes the form after a successful replace.
            if (bh > 0)
            {
                lf.edit = bh;
                MessageBox.Show("付款单修改成功! 窗口将关闭!   单号: " + bh1, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }

        }


        private void bexit_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void drq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                fastgys.Focus();
            }
        }
        /// <summary>
        /// Compares the key's enum name with the configured save shortcut text, such as "F8"; F5
        /// moves focus to the date field.
        /// </summary>
        private void input_khsk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)
            {
                bsave_Click(null, null);
            }
            if (e.KeyCode == Keys.F5)
            {
                drq.Focus();
            }

        }

        //客户离开状态
        private void fastkh_Leave(object sender, EventArgs e)
        {
            // With no party chosen, the balance and grid are left as they are.
            if (fastgys.bh == 0)
            {
                return;
            }


            //计算欠款余额
            db_class dbc = new db_class("select je from gys where bh=" + fastgys.bh);
            if (!dbc.ok)
            {
                return;
            }
            DataView dvje1 = dbc.GetDataView();
            if (dvje1 == null)
            {
                return;
            }
            // For the record's own party, gzold is added back so tjeold shows the balance as it
            // was before this record was saved.
            if (oldkhbh != fastgys.bh)
            {
                tjeold.Text = dvje1.Table.Rows[0]["je"].ToString();
            }
            else
            {
                tjeold.Text = (decimal.Parse(dvje1.Table.Rows[0]["je"].ToString()) + gzold).ToString();
            }

            getdg(fastgys.bh);
        }


        /// <summary>
        /// Example: tjeold 1000, tje 300 and tzr 20 give tjeall 320 and tjenew 680; a grid sum of
        /// 250 gives tjeyes 250 and tjeno 70.
        /// </summary>
        void getje()
        {
            tjeall.Text = (tje.getvalue() + tzr.getvalue()).ToString();
            tjenew.Text = (tjeold.getvalue() - tjeall.getvalue()).ToString();

            decimal vje = 0;
            for (int ii = 0; ii < dg1.Rows.Count; ii++)
            {
                vje = vje + lf.dgcell_n(dg1["本次结算金额", ii]);
            }
            tjeyes.Text = vje.ToString();
            tjeno.Text = (tjeall.getvalue() - vje).ToString();

        }
        private void tje_TextChanged(object sender, EventArgs e)
        {
            getje();
        }

        void getdg(int khbhis)
        {
            string sqlb, sqlall;
            sqlb = @"select convert(varchar(10),rq,120) as 日期,bh as 单号,gz as 应收金额,isnull((select sum(je) from fkdmx where dh=rkd.bh and lx='进货' and  bh<>@bh),0) as 已结金额,'进货' AS 类型,timeid from rkd where gz<>0 and gys=@kh
                union all select convert(varchar(10),rq,120) as 日期,bh as 单号,gz-2*gz as 应收金额,isnull((select sum(je) from fkdmx where dh=rkthd.bh and lx='退货' and bh<>@bh ),0) as 已结金额,'退货' AS 类型,timeid from rkthd where gz<>0 and gys=@kh
                union all select '期初余额' as 日期,bh as 单号,qcje as 应收金额,isnull((select sum(je) from fkdmx where lx='期初' and bh<>@bh and dh=@kh),0) as 已结金额,'期初' AS 类型,'' as  timeid from gys where bh=@kh and qcje<>0
                union all select convert(varchar(10),rq,120) as 日期,bh as 单号,gysyf as 应收金额,isnull((select sum(je) from fkdmx where dh=qtysyf.bh and lx='应收应付' and bh<>@bh ),0) as 已结金额,'应收应付' AS 类型,timeid from qtysyf where gysyf<>0 and gys=@kh";
            sqlall = @"select 日期,单号,convert(float,应收金额) as 应收金额,convert(float,已结金额) AS 已结金额,convert(float,应收金额-已结金额) AS 未结金额,'' as 本次结算金额, 类型,''as 备注 from (明细表) as AAA where (应收金额-已结金额)<>0 order by timeid";
            // The union query replaces the 明细表 placeholder and becomes derived table AAA; only
            // rows with a nonzero outstanding amount remain, ordered by timeid.
            sqlall = sqlall.Replace("明细表", sqlb);

            db_class dbc = new db_class(sqlall);
            if (dbc == null)
            {
                return;
            }

            dbc.add("kh", khbhis);
            dbc.add("bh", bh);

            dvje = dbc.GetDataView();
            if (dvje == null)
            {
                return;
            }
            dg1.DataSource = dvje;
        }

        //判断已结金额是否正确
        private void dg1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The sign of 未结金额 sets the range: a positive outstanding of 150 allows 0 to 150, and
            // a negative one of -150 allows -150 to 0. Any value outside the range resets the cell
            // to 0. The check runs after any cell in the row is edited, including 备注.
            decimal vje = lf.dgcell_n(dg1["本次结算金额", e.RowIndex]);
            decimal vyjje = lf.dgcell_n(dg1["未结金额", e.RowIndex]);

            //判断结算金额
            if (vyjje >= 0 && vje > vyjje)
            {
                MessageBox.Show("结算金额不应该大于未结金额！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dg1["本次结算金额", e.RowIndex].Value = 0;
                getje();
                return;
            }
            if (vyjje >= 0 && vje < 0)
            {
                MessageBox.Show("结算金额应该为正数！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dg1["本次结算金额", e.RowIndex].Value = 0;
                getje();
                return;
            }

            if (vyjje < 0 && vje < vyjje)
            {
                MessageBox.Show("结算金额不应该小于未结金额！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dg1["本次结算金额", e.RowIndex].Value = 0;
                getje();
                return;
            }

            if (vyjje < 0 && vje > 0)
            {
                MessageBox.Show("结算金额应该是负数！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dg1["本次结算金额", e.RowIndex].Value = 0;
                getje();
                return;
            }

            // Writes the value back as a decimal, so text that lf.dgcell_n turned into a number is
            // stored as that number.
            dg1["本次结算金额", e.RowIndex].Value = vje;

            getje(); 
        }

        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.CurrentCell == null || e.RowIndex < 0)
            {
                return;
            }
            //未结合计金额
            dg1["本次结算金额", e.RowIndex].Value = lf.dgcell_n(dg1["未结金额", e.RowIndex]);
            dg1.EndEdit();

            decimal vvje = 0; //此次结算合计
            for (int ii = 0; ii < dg1.Rows.Count; ii++)
            {
                vvje = vvje + lf.dgcell_n(dg1["本次结算金额", ii]);
            }

            //计算付款账户填写的金额
            if (tje.Enabled)
            {
                tje.Text = vvje.ToString();
                tzr.Text = "0";
            }
            getje(); 
        }

        /// <summary>
        /// Copies the allocated sum into tje and clears tzr; nothing happens when nothing is
        /// allocated.
        /// </summary>
        private void tje_DoubleClick(object sender, EventArgs e)
        {
            if (tjeyes.getvalue() != 0)
            {
                tzr.Text = "";
                tje.Text = tjeyes.getvalue().ToString();
                getje(); 
            }
        }

        /// <summary>
        /// Allocates tjeall in grid order, filling each row up to its 未结金额 and giving the remainder
        /// to the first row that does not fit. Example: 500 across outstanding 200, 400 and 100
        /// gives 200, 300 and nothing. A negative row always takes its full value and raises what
        /// is left: 60 across -50 and 100 gives -50, then 100 with 10 left.
        /// </summary>
        private void but1_Click(object sender, EventArgs e)
        {
            decimal vjehj = tjeall.getvalue();
            if (tjeall.getvalue() == 0)
            {
                MessageBox.Show("没有要分配的金额，请先录入付款金额！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tje.Focus();
                return;
            }

            for (int ii = 0; ii < dg1.Rows.Count; ii++)
            {
                // All allocations are cleared first, so rows after the stopping point stay empty.
                dg1["本次结算金额", ii].Value = "";
            }

            for (int ii = 0; ii < dg1.Rows.Count; ii++)
            {
                //未结合计金额
                decimal vwj = lf.dgcell_n(dg1["未结金额", ii]);
                if (vjehj > vwj)
                {
                    dg1["本次结算金额", ii].Value = vwj;
                    vjehj = vjehj - vwj;
                }
                else
                {
                    dg1["本次结算金额", ii].Value = vjehj;
                    break;
                }
                
                
            }
            getje();
        } 

    }
}
