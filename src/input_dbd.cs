/*
 * Lets a user create or edit a document that moves item quantities from one warehouse (fastckout)
 * to another (fastckint), entered line by line in the dginput1 grid with dg2 as its product pick
 * list. The constructor builds the controls and applies settings. For a non-zero bh it calls
 * inedit, which loads the header from dbd into dvqkb and the lines from dbdmx into dvjlb and the
 * grid. but1_Click saves everything in one serializable transaction: in edit mode it first undoes
 * the stock moves recorded in dvjlb and deletes the old rows, then writes the header, each line,
 * the kcb stock changes and the costs. The price menu handlers keep exactly one price item checked
 * and mirror that choice into dginput1.DjAuto and the jgzt caption.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace caltalia
{
    public class input_dbd : myform
    {
        lab lab1;
        lab lab3;
        System.ComponentModel.IContainer components = null;
        public DataGridView dg2;
        fast fastckout;
        but but1;
        but but2;
        fast fastjsr;
        lab lab4;
        txt tbz;
        lab lab7;
        dtxt drq;
        dginput dginput1;
        /// <summary>
        /// Header row of the document being edited, filled by inedit. but1_Click reads its timeid,
        /// czy and rq, so it is only read when bh is non-zero.
        /// </summary>
        DataView dvqkb;
        /// <summary>
        /// Detail rows as stored before editing, in ord order. On save their stock moves are
        /// reversed and their item numbers join the stocktake recalculation list.
        /// </summary>
        DataView dvjlb;
        private ToolStrip tool1;
        private ToolStripButton tcx;
        private ToolStripSeparator toolStripSeparator2;
        private GroupBox groupBox1;
        lab lab6;
        txtn tje;
        lab lab5;
        txtn tsl;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator9;
        txt tdh;
        private ToolStripButton jgzt;
        private ToolStripButton fsck;
        lab lab2;
        fast fastckint;
        lab lab9;
        private ToolStripMenuItem 品名选择录入ToolStripMenuItem;
        private ToolStripDropDownButton Bg;
        private ContextMenuStrip M;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem hhsele;
        private ToolStripMenuItem 自定义toolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem 价格_不使用;
        private ToolStripMenuItem 价格_1;
        private ToolStripMenuItem 价格_2;
        private ToolStripMenuItem 价格_3;
        private ToolStripMenuItem 价格_4;
        private ToolStripMenuItem 价格_5;
        private ToolStripMenuItem 价格_进价;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 删除行ToolStripMenuItem;
        private ToolStripMenuItem 插入一行ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem 上移ToolStripMenuItem;
        private ToolStripMenuItem 下移ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem 复制单元格ToolStripMenuItem;
        private ToolStripMenuItem 粘贴ToolStripMenuItem;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem 高级ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem 价格_上次;
        setdjall djall;
        /// <summary>
        /// c1 to c4 and n receive the batch price dialog's target column, source column, operator,
        /// decimal places and factor in bok_Click. c1 still being an empty string after the dialog
        /// closes means it was not confirmed.
        /// </summary>
        string c1;
        string c2;
        string c3;
        string c4;
        decimal n;
        /// <summary>
        /// Paste mapping dialog created by the paste handler; butyes_Click reads both of its grids.
        /// </summary>
        set_copy copy;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column Name values such as 品名, 数量, 单价 and 编号 are the keys every string indexer in this
        /// form uses, so renaming a column breaks those lookups. The context menu M is attached to
        /// both grids here and is reused as Bg's drop-down in the constructor.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_dbd));
            caltalia.dginput.DataGridViewCellStyle4 dataGridViewCellStyle9 = new caltalia.dginput.DataGridViewCellStyle4();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lab1 = new caltalia.lab();
            this.lab3 = new caltalia.lab();
            this.dg2 = new System.Windows.Forms.DataGridView();
            this.M = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.品名选择录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hhsele = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_不使用 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_进价 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_上次 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.插入一行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.复制单元格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.高级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.fastckout = new caltalia.fast();
            this.but1 = new caltalia.but();
            this.but2 = new caltalia.but();
            this.fastjsr = new caltalia.fast();
            this.lab4 = new caltalia.lab();
            this.tbz = new caltalia.txt();
            this.lab7 = new caltalia.lab();
            this.drq = new caltalia.dtxt();
            this.dginput1 = new caltalia.dginput();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.包装数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.别名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.小类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.大单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批次 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tool1 = new System.Windows.Forms.ToolStrip();
            this.tcx = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Bg = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.jgzt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.fsck = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lab6 = new caltalia.lab();
            this.tje = new caltalia.txtn();
            this.lab5 = new caltalia.lab();
            this.tsl = new caltalia.txtn();
            this.tdh = new caltalia.txt();
            this.lab2 = new caltalia.lab();
            this.fastckint = new caltalia.fast();
            this.lab9 = new caltalia.lab();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.M.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).BeginInit();
            this.tool1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.Location = new System.Drawing.Point(10, 37);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(35, 14);
            this.lab1.TabIndex = 2;
            this.lab1.Text = "日期";
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(10, 72);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(35, 14);
            this.lab3.TabIndex = 6;
            this.lab3.Text = "出仓";
            // 
            // dg2
            // 
            this.dg2.AllowUserToAddRows = false;
            this.dg2.AllowUserToDeleteRows = false;
            this.dg2.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dg2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg2.ContextMenuStrip = this.M;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg2.Location = new System.Drawing.Point(2, 252);
            this.dg2.MultiSelect = false;
            this.dg2.Name = "dg2";
            this.dg2.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg2.RowHeadersVisible = false;
            this.dg2.RowHeadersWidth = 25;
            this.dg2.RowTemplate.Height = 18;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg2.ShowEditingIcon = false;
            this.dg2.Size = new System.Drawing.Size(570, 162);
            this.dg2.TabIndex = 8;
            this.dg2.TabStop = false;
            // 
            // M
            // 
            this.M.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.品名选择录入ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator4,
            this.toolStripMenuItem9,
            this.toolStripMenuItem8,
            this.toolStripSeparator5,
            this.删除行ToolStripMenuItem,
            this.插入一行ToolStripMenuItem,
            this.toolStripSeparator11,
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem,
            this.toolStripSeparator12,
            this.复制单元格ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.toolStripSeparator6,
            this.高级ToolStripMenuItem});
            this.M.Name = "M";
            this.M.Size = new System.Drawing.Size(190, 298);
            // 
            // 品名选择录入ToolStripMenuItem
            // 
            this.品名选择录入ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("品名选择录入ToolStripMenuItem.Image")));
            this.品名选择录入ToolStripMenuItem.Name = "品名选择录入ToolStripMenuItem";
            this.品名选择录入ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.品名选择录入ToolStripMenuItem.Text = "品名选择录入";
            this.品名选择录入ToolStripMenuItem.Click += new System.EventHandler(this.品名选择录入ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hhsele,
            this.自定义toolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItem1.Text = "品名搜索方式";
            // 
            // hhsele
            // 
            this.hhsele.Checked = true;
            this.hhsele.CheckState = System.Windows.Forms.CheckState.Checked;
            this.hhsele.Name = "hhsele";
            this.hhsele.Size = new System.Drawing.Size(178, 22);
            this.hhsele.Text = "品名+拼音+输入法";
            // 
            // 自定义toolStripMenuItem
            // 
            this.自定义toolStripMenuItem.Name = "自定义toolStripMenuItem";
            this.自定义toolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.自定义toolStripMenuItem.Text = "自定义...";
            this.自定义toolStripMenuItem.Click += new System.EventHandler(this.自定义toolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(186, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.价格_不使用,
            this.价格_1,
            this.价格_2,
            this.价格_3,
            this.价格_4,
            this.价格_5,
            this.价格_进价,
            this.价格_上次});
            this.toolStripMenuItem9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem9.Image")));
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItem9.Text = "自动取价格";
            // 
            // 价格_不使用
            // 
            this.价格_不使用.Checked = true;
            this.价格_不使用.CheckState = System.Windows.Forms.CheckState.Checked;
            this.价格_不使用.Name = "价格_不使用";
            this.价格_不使用.Size = new System.Drawing.Size(124, 22);
            this.价格_不使用.Text = "不使用";
            this.价格_不使用.Click += new System.EventHandler(this.价格_不使用_Click);
            // 
            // 价格_1
            // 
            this.价格_1.Name = "价格_1";
            this.价格_1.Size = new System.Drawing.Size(124, 22);
            this.价格_1.Text = "价格1";
            this.价格_1.Click += new System.EventHandler(this.价格_1_Click);
            // 
            // 价格_2
            // 
            this.价格_2.Name = "价格_2";
            this.价格_2.Size = new System.Drawing.Size(124, 22);
            this.价格_2.Text = "价格2";
            this.价格_2.Click += new System.EventHandler(this.价格_2_Click);
            // 
            // 价格_3
            // 
            this.价格_3.Name = "价格_3";
            this.价格_3.Size = new System.Drawing.Size(124, 22);
            this.价格_3.Text = "价格3";
            this.价格_3.Click += new System.EventHandler(this.价格_3_Click);
            // 
            // 价格_4
            // 
            this.价格_4.Name = "价格_4";
            this.价格_4.Size = new System.Drawing.Size(124, 22);
            this.价格_4.Text = "价格4";
            this.价格_4.Click += new System.EventHandler(this.价格_4_Click);
            // 
            // 价格_5
            // 
            this.价格_5.Name = "价格_5";
            this.价格_5.Size = new System.Drawing.Size(124, 22);
            this.价格_5.Text = "价格5";
            this.价格_5.Click += new System.EventHandler(this.价格_5_Click);
            // 
            // 价格_进价
            // 
            this.价格_进价.Name = "价格_进价";
            this.价格_进价.Size = new System.Drawing.Size(124, 22);
            this.价格_进价.Text = "进价";
            this.价格_进价.Click += new System.EventHandler(this.价格_进价_Click);
            // 
            // 价格_上次
            // 
            this.价格_上次.Name = "价格_上次";
            this.价格_上次.Size = new System.Drawing.Size(124, 22);
            this.价格_上次.Text = "上次价格";
            this.价格_上次.Visible = false;
            this.价格_上次.Click += new System.EventHandler(this.价格_上次_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItem8.Text = "价格批量调整";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.价格批量调整_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(186, 6);
            // 
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除行ToolStripMenuItem.Image")));
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Del";
            this.删除行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.删除行ToolStripMenuItem.Text = "删除整行(R)";
            this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
            // 
            // 插入一行ToolStripMenuItem
            // 
            this.插入一行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("插入一行ToolStripMenuItem.Image")));
            this.插入一行ToolStripMenuItem.Name = "插入一行ToolStripMenuItem";
            this.插入一行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.插入一行ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.插入一行ToolStripMenuItem.Text = "插入一行(&A)";
            this.插入一行ToolStripMenuItem.Click += new System.EventHandler(this.插入一行ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(186, 6);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("上移ToolStripMenuItem.Image")));
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.上移ToolStripMenuItem.Text = "上移(&W)";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("下移ToolStripMenuItem.Image")));
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.下移ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.下移ToolStripMenuItem.Text = "下移(&S) ";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(186, 6);
            // 
            // 复制单元格ToolStripMenuItem
            // 
            this.复制单元格ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("复制单元格ToolStripMenuItem.Image")));
            this.复制单元格ToolStripMenuItem.Name = "复制单元格ToolStripMenuItem";
            this.复制单元格ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.复制单元格ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.复制单元格ToolStripMenuItem.Text = "复制(&C)";
            this.复制单元格ToolStripMenuItem.Click += new System.EventHandler(this.复制单元格ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("粘贴ToolStripMenuItem.Image")));
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(186, 6);
            // 
            // 高级ToolStripMenuItem
            // 
            this.高级ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem16,
            this.toolStripMenuItem19});
            this.高级ToolStripMenuItem.Name = "高级ToolStripMenuItem";
            this.高级ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.高级ToolStripMenuItem.Text = "高级";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem16.Text = "设置表格显示内容";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.设置表格显示内容ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem19.Text = "设置筛选列表内容";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.设置筛选列表内容ToolStripMenuItem_Click);
            // 
            // fastckout
            // 
            this.fastckout.bh = 0;
            this.fastckout.Enabled = false;
            this.fastckout.Location = new System.Drawing.Point(51, 67);
            this.fastckout.Name = "fastckout";
            this.fastckout.row = 0;
            this.fastckout.Size = new System.Drawing.Size(142, 25);
            this.fastckout.TabIndex = 4;
            this.fastckout.Leave += new System.EventHandler(this.fastckout_Leave);
            // 
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.but1.Location = new System.Drawing.Point(596, 359);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(81, 44);
            this.but1.TabIndex = 9;
            this.but1.Text = "确定";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // but2
            // 
            this.but2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.Location = new System.Drawing.Point(681, 359);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(81, 44);
            this.but2.TabIndex = 10;
            this.but2.Text = "取消";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // fastjsr
            // 
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new System.Drawing.Point(470, 67);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(180, 25);
            this.fastjsr.TabIndex = 6;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(420, 72);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(49, 14);
            this.lab4.TabIndex = 12;
            this.lab4.Text = "经手人";
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbz.Location = new System.Drawing.Point(470, 33);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(180, 24);
            this.tbz.TabIndex = 3;
            this.tbz.TabStop = false;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(420, 37);
            this.lab7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(35, 14);
            this.lab7.TabIndex = 44;
            this.lab7.Text = "备注";
            // 
            // drq
            // 
            this.drq.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.drq.Location = new System.Drawing.Point(51, 33);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(142, 23);
            this.drq.TabIndex = 0;
            this.drq.TabStop = false;
            // 
            // dginput1
            // 
            this.dginput1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dginput1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dginput1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dginput1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dginput1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dginput1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dginput1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.件数,
            this.包装数,
            this.品名,
            this.数量,
            this.单价,
            this.金额,
            this.备注,
            this.品牌,
            this.条码,
            this.编码,
            this.别名,
            this.单位,
            this.规格,
            this.库存,
            this.进价,
            this.类别,
            this.小类,
            this.大单位,
            this.价格1,
            this.价格2,
            this.价格3,
            this.批次,
            this.编号});
            this.dginput1.ContextMenuStrip = this.M;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dginput1.DefaultCellStyle = dataGridViewCellStyle14;
            this.dginput1.hhget = false;
            this.dginput1.Location = new System.Drawing.Point(1, 102);
            this.dginput1.Name = "dginput1";
            this.dginput1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dginput1.RowTemplate.Height = 21;
            this.dginput1.Size = new System.Drawing.Size(773, 149);
            this.dginput1.TabIndex = 7;
            this.dginput1.wzbs = null;
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.序号.DefaultCellStyle = dataGridViewCellStyle16;
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.序号.Width = 43;
            // 
            // 件数
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.件数.DefaultCellStyle = dataGridViewCellStyle18;
            this.件数.HeaderText = "件数";
            this.件数.Name = "件数";
            this.件数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.件数.Visible = false;
            // 
            // 包装数
            // 
            this.包装数.HeaderText = "包装数";
            this.包装数.Name = "包装数";
            this.包装数.ReadOnly = true;
            this.包装数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.包装数.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle19;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 150;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量.DefaultCellStyle = dataGridViewCellStyle20;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 67;
            // 
            // 单价
            // 
            this.单价.DataPropertyName = "单价";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.单价.DefaultCellStyle = dataGridViewCellStyle22;
            this.单价.HeaderText = "单价";
            this.单价.Name = "单价";
            this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单价.Width = 67;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.金额.DefaultCellStyle = dataGridViewCellStyle23;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle24;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注.Width = 75;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品牌.DefaultCellStyle = dataGridViewCellStyle25;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品牌.Width = 67;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle26;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 编码
            // 
            this.编码.HeaderText = "编码";
            this.编码.Name = "编码";
            this.编码.ReadOnly = true;
            this.编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编码.Visible = false;
            // 
            // 别名
            // 
            this.别名.DataPropertyName = "别名";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.别名.DefaultCellStyle = dataGridViewCellStyle27;
            this.别名.HeaderText = "别名";
            this.别名.Name = "别名";
            this.别名.ReadOnly = true;
            this.别名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位.DefaultCellStyle = dataGridViewCellStyle28;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 45;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.规格.DefaultCellStyle = dataGridViewCellStyle29;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.规格.Width = 56;
            // 
            // 库存
            // 
            this.库存.DataPropertyName = "库存";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.库存.DefaultCellStyle = dataGridViewCellStyle30;
            this.库存.HeaderText = "库存";
            this.库存.Name = "库存";
            this.库存.ReadOnly = true;
            this.库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.库存.Width = 54;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.进价.DefaultCellStyle = dataGridViewCellStyle31;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Width = 69;
            // 
            // 类别
            // 
            this.类别.DataPropertyName = "类别";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.类别.DefaultCellStyle = dataGridViewCellStyle32;
            this.类别.HeaderText = "类别";
            this.类别.Name = "类别";
            this.类别.ReadOnly = true;
            this.类别.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.类别.Width = 60;
            // 
            // 小类
            // 
            this.小类.DataPropertyName = "小类";
            this.小类.HeaderText = "小类";
            this.小类.Name = "小类";
            this.小类.ReadOnly = true;
            this.小类.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 大单位
            // 
            this.大单位.DataPropertyName = "大单位";
            this.大单位.HeaderText = "大单位";
            this.大单位.Name = "大单位";
            this.大单位.ReadOnly = true;
            this.大单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 价格1
            // 
            this.价格1.DataPropertyName = "价格1";
            this.价格1.HeaderText = "价格1";
            this.价格1.Name = "价格1";
            this.价格1.ReadOnly = true;
            this.价格1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 价格2
            // 
            this.价格2.DataPropertyName = "价格2";
            this.价格2.HeaderText = "价格2";
            this.价格2.Name = "价格2";
            this.价格2.ReadOnly = true;
            this.价格2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 价格3
            // 
            this.价格3.DataPropertyName = "价格3";
            this.价格3.HeaderText = "价格3";
            this.价格3.Name = "价格3";
            this.价格3.ReadOnly = true;
            this.价格3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 批次
            // 
            this.批次.DataPropertyName = "批次";
            this.批次.HeaderText = "批次";
            this.批次.Name = "批次";
            this.批次.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.批次.Visible = false;
            // 
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.编号.DefaultCellStyle = dataGridViewCellStyle33;
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编号.Visible = false;
            this.编号.Width = 55;
            // 
            // tool1
            // 
            this.tool1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tcx,
            this.toolStripSeparator2,
            this.Bg,
            this.toolStripSeparator3,
            this.jgzt,
            this.toolStripSeparator9,
            this.fsck});
            this.tool1.Location = new System.Drawing.Point(0, 0);
            this.tool1.Name = "tool1";
            this.tool1.Size = new System.Drawing.Size(777, 25);
            this.tool1.TabIndex = 52;
            this.tool1.Text = "toolStrip1";
            // 
            // tcx
            // 
            this.tcx.Image = ((System.Drawing.Image)(resources.GetObject("tcx.Image")));
            this.tcx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tcx.Name = "tcx";
            this.tcx.Size = new System.Drawing.Size(92, 22);
            this.tcx.Text = " 调拨单查询";
            this.tcx.Click += new System.EventHandler(this.tcx_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // Bg
            // 
            this.Bg.Image = ((System.Drawing.Image)(resources.GetObject("Bg.Image")));
            this.Bg.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.Bg.Name = "Bg";
            this.Bg.Size = new System.Drawing.Size(61, 22);
            this.Bg.Text = "功能";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // jgzt
            // 
            this.jgzt.Image = ((System.Drawing.Image)(resources.GetObject("jgzt.Image")));
            this.jgzt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jgzt.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.jgzt.Name = "jgzt";
            this.jgzt.Size = new System.Drawing.Size(119, 22);
            this.jgzt.Text = "价格提取: 不使用";
            this.jgzt.Click += new System.EventHandler(this.jgzt_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // fsck
            // 
            this.fsck.Image = ((System.Drawing.Image)(resources.GetObject("fsck.Image")));
            this.fsck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fsck.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.fsck.Name = "fsck";
            this.fsck.Size = new System.Drawing.Size(107, 22);
            this.fsck.Text = "负数出库: 禁止";
            this.fsck.Click += new System.EventHandler(this.fsck_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lab6);
            this.groupBox1.Controls.Add(this.tje);
            this.groupBox1.Controls.Add(this.lab5);
            this.groupBox1.Controls.Add(this.tsl);
            this.groupBox1.Location = new System.Drawing.Point(587, 262);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(180, 91);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "统计";
            // 
            // lab6
            // 
            this.lab6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(13, 55);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(35, 14);
            this.lab6.TabIndex = 18;
            this.lab6.Text = "金额";
            // 
            // tje
            // 
            this.tje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tje.Location = new System.Drawing.Point(54, 51);
            this.tje.Name = "tje";
            this.tje.ReadOnly = true;
            this.tje.Size = new System.Drawing.Size(110, 24);
            this.tje.TabIndex = 6;
            this.tje.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.Location = new System.Drawing.Point(13, 25);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(35, 14);
            this.lab5.TabIndex = 16;
            this.lab5.Text = "数量";
            // 
            // tsl
            // 
            this.tsl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tsl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsl.Location = new System.Drawing.Point(54, 21);
            this.tsl.Name = "tsl";
            this.tsl.ReadOnly = true;
            this.tsl.Size = new System.Drawing.Size(110, 24);
            this.tsl.TabIndex = 5;
            this.tsl.TabStop = false;
            // 
            // tdh
            // 
            this.tdh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tdh.Location = new System.Drawing.Point(260, 33);
            this.tdh.Margin = new System.Windows.Forms.Padding(2);
            this.tdh.MaxByteLength = 0;
            this.tdh.MaxLength = 50;
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(142, 24);
            this.tdh.TabIndex = 1;
            this.tdh.TabStop = false;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(213, 37);
            this.lab2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(35, 14);
            this.lab2.TabIndex = 56;
            this.lab2.Text = "单号";
            // 
            // fastckint
            // 
            this.fastckint.bh = 0;
            this.fastckint.Enabled = false;
            this.fastckint.Location = new System.Drawing.Point(260, 67);
            this.fastckint.Name = "fastckint";
            this.fastckint.row = 0;
            this.fastckint.Size = new System.Drawing.Size(142, 25);
            this.fastckint.TabIndex = 5;
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab9.Location = new System.Drawing.Point(212, 72);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(35, 14);
            this.lab9.TabIndex = 60;
            this.lab9.Text = "入仓";
            // 
            // input_dbd
            // 
            this.ClientSize = new System.Drawing.Size(777, 416);
            this.Controls.Add(this.fastckint);
            this.Controls.Add(this.fastckout);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tool1);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.dginput1);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tdh);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.dg2);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(785, 430);
            this.Name = "input_dbd";
            this.Text = "调拨单录入";
            this.Activated += new System.EventHandler(this.input_dbd_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inputbj_FormClosed);
            this.Load += new System.EventHandler(this.editsp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_dbd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.M.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).EndInit();
            this.tool1.ResumeLayout(false);
            this.tool1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewTextBoxColumn 件数;
        private DataGridViewTextBoxColumn 包装数;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 单价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 编码;
        private DataGridViewTextBoxColumn 别名;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 库存;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 类别;
        private DataGridViewTextBoxColumn 小类;
        private DataGridViewTextBoxColumn 大单位;
        private DataGridViewTextBoxColumn 价格1;
        private DataGridViewTextBoxColumn 价格2;
        private DataGridViewTextBoxColumn 价格3;
        private DataGridViewTextBoxColumn 批次;
        private DataGridViewTextBoxColumn 编号;

        /// <summary>
        /// 新录入单据
        /// </summary>
        /// <param name="bhedit">单据编号</param>
        public input_dbd(int bhedit)
        {
            // If neither the form name nor 所有 occurs in lf.czqx, this path sets ok to false and
            // returns before InitializeComponent runs, so none of the controls exist on it.
            string m = "调拨单录入";

            if (lf.czqx.Contains("" + m + "") == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + m + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            // A bh of 0 means a new document; any other value is loaded by inedit further down and
            // makes but1_Click take its edit path.
            bh = (int)bhedit;

            InitializeComponent();
            // The same layout key is later passed to lf.wzget and to the setcolumns dialog, so all
            // three must agree.
            dginput1.wzbs = "位置_调拨单录入";
            dginput1.WhereToHh = "单价";

            dginput1.Columns["序号"].Tag = "必需";
            dginput1.Columns["品名"].Tag = "必需";
            dginput1.Columns["数量"].Tag = "必需";
            dginput1.Columns["单价"].Tag = "必需";
            dginput1.Columns["金额"].Tag = "必需";
            dginput1.Columns["备注"].Tag = "必需";

            // Giving the grid the two total boxes matters because but1_Click writes their getvalue
            // results into the header's sl and je.
            dginput1.Tslsum = tsl;
            dginput1.Tjesum = tje;

            // start links the grid to dg2 before getspb loads the product list and before the
            // search filter is applied.
            dginput1.start(dg2);
            dginput1.ztis = "zt like '%查%'";             
            dginput1.getspb();
            dginput1.filter = lf.set.品名搜索方式;
            this.hhsele.Text = dginput1.filter;


            lf.wzget(dginput1.wzbs, dginput1);
            lf.wzget("位置_商品筛选表", dg2);

            // With the designer height of 149 this gives 136, but lf.wzget above may already have
            // resized the grid.
            int hh2 = dginput1.Height - 13;
            this.fastckout.start("筛选_仓库表", 0, hh2);
            this.fastjsr.start("筛选_员工表", 0, hh2);
            this.fastckint.start("筛选_仓库表", 0, hh2);

            // int.Parse throws if the stored default warehouse is not an integer. The grid's ckbh
            // is set to the same number so it matches fastckout before fastckout_Leave ever fires.
            this.fastckout.SetValue(int.Parse(lf.set.默认出入库仓库));

            dginput1.ckbh = int.Parse(lf.set.默认出入库仓库);

            // The default handler is applied only when the setting is non-empty, and it goes
            // through the string overload of SetValue.
            if (lf.set.默认经手人 != "")
            {
                fastjsr.SetValue(lf.set.默认经手人.ToString());
            }

            // The toolbar's 功能 button and the right-click menu show the same item instances.
            Bg.DropDown = M;

            // These captions are also what the price handlers copy into jgzt, for example "价格提取: "
            // followed by the configured name.
            价格_1.Text = lf.set.价格1名称.ToString();
            价格_2.Text = lf.set.价格2名称.ToString();
            价格_3.Text = lf.set.价格3名称.ToString();
            价格_4.Text = lf.set.价格4名称.ToString();
            价格_5.Text = lf.set.价格5名称.ToString();

            // inedit runs after the default warehouse and handler are set, so a loaded document's
            // own values replace those defaults.
            if (bh != 0)
            {
                inedit();
            }

            // Each test calls the matching handler with null arguments. Both "销售价" and "价格1"
            // select 价格_1. Any other value leaves 不使用 checked as set in the designer, with DjAuto
            // untouched. These run after inedit, so the mode changes only after saved lines are in
            // the grid.
            if (lf.set.调拨单默认提取价格 == "进价")
                价格_进价_Click(null, null);

            if (lf.set.调拨单默认提取价格 == "销售价" || lf.set.调拨单默认提取价格 == "价格1")
                价格_1_Click(null, null);

            if (lf.set.调拨单默认提取价格 == "价格2")
                价格_2_Click(null, null);

            if (lf.set.调拨单默认提取价格 == "价格3")
                价格_3_Click(null, null);

            if (lf.set.调拨单默认提取价格 == "价格4")
                价格_4_Click(null, null);

            if (lf.set.调拨单默认提取价格 == "价格5")
                价格_5_Click(null, null);
        }

        /// <summary>
        /// 编辑单据
        /// </summary>
        void inedit()
        {
            // Repeats the constructor's permission test. Any failure below sets ok to false and
            // leaves the grid empty or partly filled.
            string m = "调拨单录入";

            if (lf.czqx.Contains("" + m + "") == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + m + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            // The document is looked up by bh. A null view fails silently; any count other than
            // exactly one row is reported as an error.
            db_class dbc = new db_class("select * from dbd where bh=" + bh);
            dvqkb = dbc.GetDataView();

            if (dvqkb == null)
            {
                ok = false;
                return;
            }
            if (dvqkb.Count != 1)
            {
                MessageBox.Show("查找对应单据错误! " + bh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            // lf.gxjzrq is called before comparing with lf.jzrq. A document dated on the closing
            // date itself gives CompareTo 0 and is refused, the same as an earlier one.
            lf.gxjzrq();
            if (lf.set.月结账功能 == "是")
            {
                if (Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()).CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.ok = false;
                    return;
                }
            }


            //判断用户是否已经审核过
            if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()).ToString() != "0")
            {
                MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            //判断是否存在大于此销售日期的审核过的盘点表
            dbc.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=(select rq from dbd where bh=" + bh + ")";
            DataView dvpd = dbc.GetDataView();

            if (dvpd == null)
            {
                ok = false;
                return;
            }
            if (dvpd.Count > 0)
            {
                ok = false;
                MessageBox.Show("已存在经审核的盘点表,无法编辑单据!  盘点日期:" + dvpd.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            drq.Value = (System.DateTime)dvqkb.Table.Rows[0]["rq"];
            tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
            tdh.Text = dvqkb.Table.Rows[0]["dh"].ToString();

            // The direct (int) casts need ckint and ckout to come back as int columns, while jsr
            // goes through a string parse.
            fastckint.SetValue((int)dvqkb.Table.Rows[0]["ckint"]);
            fastckout.SetValue((int)dvqkb.Table.Rows[0]["ckout"]);
            fastjsr.SetValue(int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString()));

            // ord is written by but1_Click as a 1-based line order, so lines reload in their saved
            // sequence.
            db_class dbc1 = new db_class("select * from dbdmx where bh=" + bh + " order by ord");
            dvjlb = dbc1.GetDataView();
            if (dvjlb == null)
            {
                ok = false;
                return;
            }
            if (dvjlb.Count == 0)
            {
                MessageBox.Show("查找对应单据明细错误! " + bh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            // i is the grid row index and moves in step with j. Each new row is made current
            // because the writes below address it through CurrentCell.RowIndex.
            int i = 0;

            string xs = lf.getsql("筛选_商品表");

            for (int j = 0; j < dvjlb.Count; j++)
            {
                dginput1.Rows.Add();
                dginput1.CurrentCell = dginput1["品名", i];

                // In scan mode the pick list is reloaded for one item per line. If the configured
                // query contains zt='正常' and hh is 42, the first Replace gives "bh=42 and
                // zt='正常'". The second Replace then swaps that remaining condition for
                // dginput1.ztis, giving "bh=42 and  zt like '%查%'".
                if (lf.set.条码扫描录入 == "是")
                {
                    string sql = xs;
                    string hh = dvjlb.Table.Rows[j]["hh"].ToString();
                    sql = sql.Replace("zt='正常'", "bh=" + hh + " and  zt='正常'");
                    sql = sql.Replace("zt='正常'", dginput1.ztis);
                    dbc.cmd.CommandText = sql;
                    dginput1.dvspb = dbc.GetDataView();
                    dginput1.dgsele.DataSource = dginput1.dvspb;
                }

                // The pick list is narrowed to the saved item number, and quantity, price, note
                // and batch are written before gethh is called on the current row.
                dginput1.dvspb.RowFilter = "编号=" + int.Parse(dvjlb.Table.Rows[j]["hh"].ToString());
                dginput1["数量", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[j]["sl"]);
                dginput1["单价", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[j]["dj"]);
                dginput1["备注", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[j]["bz"].ToString();
                dginput1["批次", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[j]["pc"].ToString();
                dginput1.gethh();

                // 件数 is quantity divided by 包装数, rounded to the configured quantity decimals; for
                // 24 units and a pack size of 6 it shows 4. A pack size of 0 leaves 件数 blank
                // instead of dividing.
                if (dginput1.Columns.Contains("件数"))
                {
                    decimal bz = lf.dgcell_n(dginput1["包装数", dginput1.CurrentCell.RowIndex]);
                    if(bz!=0)
                    {
                        decimal jj = (decimal)dvjlb.Table.Rows[j]["sl"] / bz;
                        dginput1["件数", dginput1.CurrentCell.RowIndex].Value = lf.NumToString(jj, int.Parse(lf.set.数量小数位限制));
                    }
                }

                // getje recomputes the line amount after the row is filled.
                dginput1.getje();
                i++;
            }

            // After the loop i equals the number of loaded lines, so this needs a row at that
            // index, such as the grid's new-row placeholder.
            dginput1.CurrentCell = dginput1["品名", i];

            // In edit mode the warehouse and handler pickers drop out of the tab order and the
            // query button is disabled.
            this.fastckout.TabStop = false;
            this.fastjsr.TabStop = false;
            this.fastckint.TabStop = false;
            this.tcx.Enabled = false;

            // Pushes the loaded outgoing warehouse into the grid's ckbh, the same as leaving the
            // picker would.
            fastckout_Leave(null, null);

        }

        private void editsp_Load(object sender, System.EventArgs e)
        {
        }

        private void but1_Click(object sender, System.EventArgs e)
        {
            // All checks before the transaction return without touching the database; dt is
            // captured once and used for the month-end and stocktake checks.
            DateTime dt = drq.Value;
            //==================================月结账定义=======================================
            if (lf.set.月结账功能 == "是")
            {
                lf.gxjzrq();
                if (dt.Date <= lf.jzrq.Date)
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    drq.Focus();
                    return;
                }
                // With a closing date of 31 January and a limit of "7", documents dated after 7
                // February are refused. A limit of "0" turns this check off.
                if (lf.set.结账单据日期限制 != "0")
                {
                    if (dt.Date > lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).Date)
                    {
                        MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,并设置了 " + lf.set.结账单据日期限制 + "天的单据日期限制!不能录入 " + lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        drq.Focus();
                        return;
                    }
                }
            }

            //==================================判断是否有数据=======================================
            bool nodata = false;

            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                if (lf.dgcell_c(dginput1["品名", i]) != "" && lf.dgcell_n(dginput1["数量", i]) != 0)
                {
                    nodata = true;
                    break;
                }
            }
            if (nodata == false)
            {
                MessageBox.Show("没有录入任何数据,无法保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dginput1.Focus();
                return;
            }
            // Both warehouses must be chosen and must differ, because every line moves stock out
            // of one and into the other.
            if (this.fastckout.bh == 0)
            {
                MessageBox.Show("出仓 不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastckout.Focus();
                return;
            }
            if(this.fastckint.bh==0)
            {
                MessageBox.Show("入仓 不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastckint.Focus();
                return;
            }
            if (this.fastckint.bh == this.fastckout.bh)
            {
                MessageBox.Show("出仓 和 入仓 不能相同! 请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastckint.Focus();
                return;
            }
            // dbc carries every statement that follows, including those inside the transaction;
            // its initial query text is replaced before the first execution.
            db_class dbc = new db_class("select * from ckb");

            //判断是否存在大于此销售日期的审核过的盘点表
            dbc.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>='" + dt.ToShortDateString() + "'";
            DataView dvpd = dbc.GetDataView();

            if (dvpd == null)
            {
                nodata = false;
                return;
            }
            if (dvpd.Count > 0)
            {
                MessageBox.Show("已存在经审核的盘点表,无法录入盘点日期前的单据!  盘点日期:" + dvpd.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
   
            // From here every failure path rolls back before returning, and only the Commit near
            // the end makes the changes permanent.
            System.Data.SqlClient.SqlTransaction myts = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            //写到db_class中
            dbc.cmd.Transaction = myts;

            int bh1 = 0;
            //单据编辑
            if (bh != 0)
            {
                // The timeid read inside the transaction must still equal the one loaded by
                // inedit; otherwise another save happened in between and this one is abandoned. A
                // null read rolls back with no message.
                bh1 = bh;

                dbc.cmd.CommandText = "select timeid from dbd where bh=" + bh;
                string timeid = (dbc.GetOneString("-1"));
                if (timeid == null)
                {
                    myts.Rollback();
                    return;
                }
                if (dvqkb.Table.Rows[0]["timeid"].ToString() != timeid)
                {
                    myts.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Deleting the header must affect exactly one row; the header is re-inserted under
                // the same number further down.
                dbc.cmd.CommandText = "delete from dbd where bh=" + bh;
                if (dbc.GetRunRowNum() != 1)
                {
                    myts.Rollback();
                    MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Each original line is undone using its own stored warehouses, not the current
                // pickers, so changing warehouses while editing still reverses correctly. A line
                // that moved 5 from warehouse 1 to 2 adds 5 back at 1 and removes 5 at 2.
                for (int i = 0; i < dvjlb.Count; i++)
                {
                    dbc.cmd.Parameters.Clear();
                    dbc.cmd.CommandText = "update kcb set sl= sl+@sl where ck=@ckout and hh=@hh";

                    dbc.add("sl", dvjlb.Table.Rows[i]["sl"].ToString());
                    dbc.add("ckout", dvjlb.Table.Rows[i]["ckout"].ToString());
                    dbc.add("ckint", dvjlb.Table.Rows[i]["ckint"].ToString());
                    dbc.add("hh", dvjlb.Table.Rows[i]["hh"].ToString());

                    if (dbc.GetRunRowNum() != 1)
                    {
                        myts.Rollback();
                        MessageBox.Show("写出仓商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The parameters added for the first update are reused here; only the command
                    // text changes.
                    dbc.cmd.CommandText = "update kcb set sl= sl-@sl where ck=@ckint and hh=@hh";
                    if (dbc.GetRunRowNum() != 1)
                    {
                        myts.Rollback();
                        MessageBox.Show("写入仓商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }


                // Only a result of -2 counts as failure, so deleting zero detail rows is accepted.
                dbc.cmd.CommandText = "delete from dbdmx where bh=" + bh;

                if (dbc.GetRunRowNum() == -2)
                {
                    myts.Rollback();
                    MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                dbc.cmd.Parameters.Clear();

            }

            tje.getvalue();

            // For a new document the number is one above the current maximum, so an existing
            // maximum of 57 gives 58.
            if (bh == 0)
            {
                dbc.cmd.CommandText = "select max(bh) as bh from dbd";
                string bh2 = dbc.GetOneString("0");
                if (bh2 == null)
                {
                    myts.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                bh1 = int.Parse(bh2) + 1;
            }


            dbc.cmd.CommandText = @"INSERT into dbd (bh, rq, dh,  bz,  ckout, ckint, jsr,  timeid, sl, je, czy) 
                                    values (@bh, @rq, @dh,  @bz,  @ckout, @ckint, @jsr, @timeid, @sl, @je, @czy)";

            dbc.cmd.Parameters.Clear();
            dbc.add("bh", bh1);
            dbc.add("rq", drq.Value.ToShortDateString());
            dbc.add("dh", tdh.Text);
            dbc.add("bz", tbz.Text.Trim());
            dbc.add("ckout", fastckout.bh);
            dbc.add("ckint", fastckint.bh);
            dbc.add("jsr", fastjsr.bh);
            // A new document records the current lf.czybh and a fresh timeid. An edit keeps the
            // original czy and builds the new timeid from the first 14 characters of the old one
            // plus lf.GetTimeId2().
            if (bh == 0)
            {
                dbc.add("czy", lf.czybh);
                dbc.add("timeid", lf.GetTimeId());
            }
            else
            {
                dbc.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
                string timeid1 = dvqkb.Table.Rows[0]["timeid"].ToString();
                dbc.add("timeid", timeid1.Substring(0, 14) + lf.GetTimeId2());
            }
            dbc.add("sl", tsl.getvalue());
            dbc.add("je", tje.getvalue());

            if (dbc.GetRunRowNum() != 1)
            {
                myts.Rollback();
                MessageBox.Show("写单据汇总表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // order counts only the lines actually saved, so grid rows A, blank, B get ord 1 and 2
            // with no gap.
            int order = 1;

            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                int hh = (int)lf.dgcell_n(dginput1["编号", i]);
                decimal sl = lf.dgcell_n(dginput1["数量", i]);
                decimal dj = lf.dgcell_n(dginput1["单价", i]);
                string pm = lf.dgcell_c(dginput1["品名", i]);
                string pc = lf.dgcell_c(dginput1["批次", i]);

                // Rows without an item number or with a zero quantity are skipped; negative
                // quantities are not filtered out here.
                if (hh != 0 && sl != 0)
                {
                    dbc.cmd.Parameters.Clear();
                    dbc.add("bh", bh1);
                    dbc.add("sl", sl);
                    dbc.add("ckout", fastckout.bh);
                    dbc.add("ckint", fastckint.bh);
                    dbc.add("hh", hh);
                    dbc.add("dj", dj);
                    dbc.add("pc", pc);
                    dbc.add("bz", lf.dgcell_c(dginput1["备注", i]));
                    dbc.add("ord", order);

                    // A missing kcb row for the outgoing warehouse is inserted so the later update
                    // finds exactly one row, and its stock is taken as 0.
                    dbc.cmd.CommandText = "select * from kcb where hh=@hh and ck=@ckout";
                    System.Data.DataView dv2 = dbc.GetDataView();
                    if (dv2 == null)
                    {
                        myts.Rollback();
                        MessageBox.Show("检查出仓库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    decimal kc = 0;
                    if (dv2.Table.Rows.Count == 0)
                    {
                        dbc.cmd.CommandText = "insert into kcb (hh,ck) values (@hh,@ckout) ";
                        if (dbc.GetRunRowNum() != 1)
                        {
                            myts.Rollback();
                            MessageBox.Show("添加出仓库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        kc = ((decimal)dv2.Table.Rows[0]["sl"]);
                    }

                    // Stock is read inside the transaction after earlier lines have already been
                    // applied. With stock 10 and the same item on two lines of 6, the first leaves
                    // 4 and the second is refused at 4 - 6. In edit mode the reversal above
                    // already made the original quantities available.
                    if (lf.set.是否允许负数出库 == "禁止" && (kc-sl)<0)
                    {
                        myts.Rollback();
                        MessageBox.Show(pm + " 库存数量 " + Convert.ToDouble(kc) + ",出库数量 " + sl.ToString() + ",系统限制负数出库,请更改出库数量!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dginput1.CurrentCell = dginput1.Rows[i].Cells["数量"];
                        dginput1.Focus();
                        return;
                    }

                    // The incoming warehouse also gets a kcb row if it has none, so its update
                    // below affects exactly one row.
                    dbc.cmd.CommandText = "select * from kcb where hh=@hh and ck=@ckint";
                    dv2 = dbc.GetDataView();
                    if (dv2 == null)
                    {
                        myts.Rollback();
                        MessageBox.Show("检查入仓库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (dv2.Table.Rows.Count == 0)
                    {
                        dbc.cmd.CommandText = "insert into kcb (hh,ck) values (@hh,@ckint) ";
                        if (dbc.GetRunRowNum() != 1)
                        {
                            myts.Rollback();
                            MessageBox.Show("添加调入库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    dbc.cmd.CommandText = "update kcb set sl= sl-@sl where ck=@ckout and hh=@hh";
                    if (dbc.GetRunRowNum() != 1)
                    {
                        myts.Rollback();
                        MessageBox.Show("写出仓商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    dbc.cmd.CommandText = "update kcb set sl= sl+@sl where ck=@ckint and hh=@hh";
                    if (dbc.GetRunRowNum() != 1)
                    {
                        myts.Rollback();
                        MessageBox.Show("写出仓商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    dbc.cmd.CommandText = @"INSERT into dbdmx (bh,hh,sl,dj,ord,bz,ckout,ckint,pc) 
                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@ckout,@ckint,@pc)";

                    if (dbc.GetRunRowNum() != 1)
                    {
                        myts.Rollback();
                        MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // By default cbj is copied from spb.jj. With "最近进价" it uses the latest rkdmx
                    // price above zero dated on or before the document date, falling back to jj.
                    // The update covers every dbdmx row of this document, so each pass recomputes
                    // all lines saved so far; rq is added only in that branch.
                    dbc.cmd.CommandText = "UPDATE dbdmx SET cbj =(SELECT jj FROM spb WHERE bh = dbdmx.hh) where dbdmx.bh=@bh";

                    if (lf.set.默认出库成本 == "最近进价")
                    {
                        dbc.cmd.CommandText = "UPDATE dbdmx SET cbj =isnull((select top 1 dj from  rkd inner join rkdmx on rkd.bh=rkdmx.bh where rkdmx.dj>0 and  hh=dbdmx.hh and rq<=@rq order by rq desc),\r\n                               (SELECT jj FROM spb WHERE bh = dbdmx.hh)) where dbdmx.bh=@bh";
                        dbc.add("rq", drq.Value.ToShortDateString());
                    }

                    if (dbc.GetRunRowNum() < 1)
                    {
                        myts.Rollback();
                        MessageBox.Show("写商品成本错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    order++;
                }

            }

            //盘点数锁定
            if (lf.set.实盘数锁定 == "是")
            {
                string hhstr = "";
                DateTime time1 = drq.Value;
                for (int i = 0; i < dginput1.Rows.Count; i++)
                {
                    string hh = lf.dgcell_c(dginput1["编号", i]);
                    if (hh == "")
                    {
                        continue;
                    }
                    hhstr = hhstr + hh + ",";
                }

                if (bh > 0)
                {
                    for (int i = 0; i < dvjlb.Count; i++)
                    {
                        string hh = dvjlb.Table.Rows[i]["hh"].ToString();
                        if (hh == "")
                        {
                            continue;
                        }
                        hhstr = hhstr + hh + ",";
                    }

                    //如果原单据日期早于编辑修改日期
                    System.DateTime rq1 = (System.DateTime)dvqkb.Table.Rows[0]["rq"];
                    if (rq1.CompareTo(time1) < 0)
                        time1 = rq1;
                }

                if (hhstr != "")
                {
                    hhstr = hhstr.Substring(0, hhstr.Length - 1);
                }

                if (!dbc.gxpdb(time1.ToShortDateString(), hhstr))
                {
                    myts.Rollback();
                    MessageBox.Show("计算盘点数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // lf.edit is the same flag that the dialog handlers in this form reset to 0 and test
            // afterwards.
            myts.Commit();
            lf.edit = 1;

            // Both outcomes close the form; a new document also clears the grid first.
            if (bh != 0)
            {
                MessageBox.Show("修改单据成功,窗口将关闭!   单号: " + bh1, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                Close();
            }
            else
            {
                MessageBox.Show("保存单据成功!    单号: " + bh1, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dginput1.clear();
                Close();
            }
        }

        private void inputbj_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// The layout is reapplied only if the dialog left lf.edit non-zero.
        /// </summary>
        private void 设置表格显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setcolumns setcolumns = new setcolumns(dginput1.wzbs);
            setcolumns.ShowDialog();
            if (lf.edit != 0)
            {
                lf.wzget(dginput1.wzbs, dginput1);
            }
        }

        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.DelRow();
        }

        private void 插入一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.InsertRow();
        }

        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.UpRow();
        }

        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.DownRow();
        }

        private void 复制单元格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the text form of the grid's selected cells and keeps it on the clipboard
            // after the program exits.
            System.Windows.Forms.Clipboard.SetDataObject(dginput1.GetClipboardContent().GetText(), true);
        }

        /// <summary>
        /// The product pick list is reloaded only when the dialog reports a change through lf.edit.
        /// </summary>
        private void 设置筛选列表内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            setwz setwz = new setwz("筛选_商品表");
            setwz.ShowDialog();
            if (lf.edit != 0)
            {
                dginput1.getspb();
            }
        }

        private void but2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dginput1, this.fastckout.txt1.Text);
        }

        /// <summary>
        /// The dialog's values are copied before it closes; 价格批量调整_Click checks c1 afterwards to
        /// see whether this handler ran.
        /// </summary>
        private void bok_Click(object sender, EventArgs e)
        {
            c1 = this.djall.c1.Text;
            c2 = this.djall.c2.Text;
            c3 = this.djall.c3.Text;
            c4 = this.djall.c4.Text;
            n = this.djall.n.Value;
            this.djall.Close();
        }

        private void tcx_Click(object sender, EventArgs e)
        {
            main.仓库调拨查询ToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// The grid's ckbh follows the outgoing warehouse each time that picker loses focus; inedit
        /// also calls this directly.
        /// </summary>
        private void fastckout_Leave(object sender, EventArgs e)
        {
            dginput1.ckbh = this.fastckout.bh;
        }

        /// <summary>
        /// Every price handler unchecks all eight items and checks its own, so exactly one is
        /// ticked. DjAuto gets 0, 1 to 5, or 15 for 进价, and jgzt shows the chosen caption.
        /// </summary>
        private void 价格_不使用_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = true;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_进价.Checked = false;

            dginput1.DjAuto = 0;
            jgzt.Text = "价格提取: 不使用";
        }

        private void 价格_1_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = true;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_进价.Checked = false;

            dginput1.DjAuto = 1;
            jgzt.Text = "价格提取: " + 价格_1.Text;
        }

        private void 价格_2_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = true;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_进价.Checked = false;

            dginput1.DjAuto = 2;
            jgzt.Text = "价格提取: " + 价格_2.Text;
        }

        private void 价格_3_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = true;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_进价.Checked = false;

            dginput1.DjAuto = 3;
            jgzt.Text = "价格提取: " + 价格_3.Text;
        }

        private void 价格_4_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = true;
            价格_5.Checked = false;
            价格_进价.Checked = false;

            dginput1.DjAuto = 4;
            jgzt.Text = "价格提取: " + 价格_4.Text;
        }

        private void 价格_5_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = true;
            价格_进价.Checked = false;

            dginput1.DjAuto = 5;
            jgzt.Text = "价格提取: " + 价格_5.Text;
        }

        private void 价格_上次_Click(object sender, EventArgs e)
        {
        }

        private void 价格_进价_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = false;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_进价.Checked = true;

            dginput1.DjAuto = 15;
            jgzt.Text = "价格提取: 进价";
        }

        private void 价格批量调整_Click(object sender, EventArgs e)
        {
            // c1 is cleared first so that closing the dialog without bok_Click leaves it empty and
            // the method returns.
            c1 = "";
            djall = new setdjall( );
            djall.bok.Click += new System.EventHandler(this.bok_Click);

            djall.c1.Items.AddRange(new string[] { "单价" });
            djall.c1.Text = "单价";

            // The source list holds 单价 plus the configured names of prices 1 to 3; a name that is
            // not a grid column is rejected by the check below.
            djall.c2.Items.AddRange(new string[] { "单价", lf.set.价格1名称, lf.set.价格2名称,lf.set.价格3名称 });
            djall.c2.Text = "单价";
            djall.c3.Text = "乘以";
            djall.c4.Text = "2";

            djall.ShowDialog();
            if (c1 == "")
                return;

            if (MessageBox.Show("将进行批量调价: " + c1 + " = (" + c2 + ") " + c3 + " (" + n + "), 是否继续?\n\n", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            if (!dginput1.Columns.Contains(c1) || !dginput1.Columns.Contains(c2))
            {
                MessageBox.Show("找不到对应的列名!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A row whose source column is 0 is skipped and keeps its old value.
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                if(lf.dgcell_n(dginput1[c2, i])==0)
                {
                    continue;
                }
                dginput1.CurrentCell = dginput1[c1, i];

                // With a source of 12.5, 乘以, factor 2 and c4 "2", the cell becomes (12.5 *
                // 2).ToString("N2") = "25.00"; the N format also adds group separators, so 1234.5
                // * 2 gives "2,469.00". CurrentCell is moved to the row first and getje then
                // recomputes its amount.
                if (c3 == "乘以")
                    dginput1[c1, i].Value = (lf.dgcell_n(dginput1[c2, i]) * n).ToString("N" + c4.ToString());

                if (c3 == "除以")
                    dginput1[c1, i].Value = (lf.dgcell_n(dginput1[c2, i]) / n).ToString("N" + c4.ToString());

                dginput1.getje();
            }

        }

        private void 自定义toolStripMenuItem_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            sethhsele m = new sethhsele();
            m.dgis = this.dg2;
            m.ShowDialog();
            // The caption is refreshed from the setting when the dialog reports a change, and is
            // then synced to the grid's filter either way.
            if (lf.edit == 1)
            {
                hhsele.Text = lf.set.品名搜索方式;
                dginput1.filter=lf.set.品名搜索方式;
            }
            hhsele.Text = dginput1.filter;
        }

        private void jgzt_Click(object sender, EventArgs e)
        {
            // Opens 功能 and then its price submenu, so clicking the status caption shows the price
            // choices directly.
            Bg.ShowDropDown();
            toolStripMenuItem9.ShowDropDown();
     
        }

        private void 品名选择录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dginput1.CurrentCell == null)
                return;
            // EndEdit commits any cell still being typed before the selection dialog works on the
            // grid.
            dginput1.EndEdit();

            cxhh cxhh = new cxhh();
            cxhh.ztis = "zt like '%查%'";
            cxhh.dginput1 = dginput1;
            cxhh.ShowDialog();
        }

        private void input_dbd_Activated(object sender, EventArgs e)
        {
            // The caption is refreshed on every activation because the negative-stock setting can
            // change while this form is in the background.
            fsck.Text = "负数出库: " + lf.set.是否允许负数出库.ToString();
        }

        private void fsck_Click(object sender, EventArgs e)
        {
            // The caption is refreshed right after the settings dialog closes.
            setall setall = new setall("录入设置", "是否允许负数出库");
            setall.ShowDialog();
            fsck.Text = "负数出库: " + lf.set.是否允许负数出库.ToString();
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The four mapping rows must stay in this order, because butyes_Click reads them by
            // position: row 0 product, 1 quantity, 2 price, 3 note. The dialog opens only when
            // copy.ok is true.
            copy = new set_copy();
            copy.dginput1 = dginput1;
            copy.dg2.Rows.Add("品名");
            copy.dg2.Rows.Add("数量");
            copy.dg2.Rows.Add("单价");
            copy.dg2.Rows.Add("备注");

            if (copy.ok)
            {
                copy.ShowDialog();
            }
            else
            {
                copy.Close();
            }
        }

        void butyes_Click(object s1, EventArgs s2)
        {
            // An empty grid gets one row so that CurrentCell has a row to point at.
            if (dginput1.Rows.Count == 0)
            {
                dginput1.InsertRow();
            }

            if (lf.dgcell_c(copy.dg2[1, 0]) == "")
            {
                MessageBox.Show("请选择品名的对应列,可以选择品名或条码!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // DjAuto is set to 0 while rows are filled from the pasted data and restored to its
            // saved value at the end.
            int j1 = dginput1.DjAuto;

            dginput1.DjAuto = 0;
            dginput1.CurrentCell = dginput1["品名", dginput1.CurrentCell.RowIndex];


            for (int i=0;i<copy.dg1.Rows.Count;i++)
            {
                // Source columns are named "列_" plus the chosen letter or name, so a quantity
                // mapped to "B" reads column "列_B". An unmapped field yields just "列_", which the
                // tests below treat as skip.
                string m1 = "列_" + lf.dgcell_c(copy.dg2[1, 0]);
                string m2 = lf.dgcell_c(copy.dg1.Rows[i].Cells[m1]);

                if (m2 == "")
                    continue;

                dginput1.InsertRow();

                string n1 = "列_" + lf.dgcell_c(copy.dg2[1, 1]);
                string n2 = "列_" + lf.dgcell_c(copy.dg2[1, 2]);
                string n3 = "列_" + lf.dgcell_c(copy.dg2[1, 3]);

                // The key text is fed through Tchange and its handler as if it had been typed.
                // When gethh finds an item the mapped values are written and the cursor moves to
                // the next row's 品名; otherwise the inserted row is removed.
                dginput1.Tchange.Text = m2;
                dginput1.Tchange_TextChanged(null,null);
                dginput1.backis = false;
                if (dginput1.gethh())
                {
       
                    if (n1 != "列_")
                    {
                        dginput1.CurrentCell.OwningRow.Cells["数量"].Value = lf.dgcell_c(copy.dg1.Rows[i].Cells[n1]);
                    }

                    if (n2 != "列_")
                    {
                        dginput1.CurrentCell.OwningRow.Cells["单价"].Value = lf.dgcell_c(copy.dg1.Rows[i].Cells[n2]);
                    }

                    if(n3 != "列_")
                    {
                        dginput1.CurrentCell.OwningRow.Cells["备注"].Value = lf.dgcell_c(copy.dg1.Rows[i].Cells[n3]);
                    }

                    dginput1.CurrentCell = dginput1["品名", dginput1.CurrentCell.RowIndex + 1];
                }
                else
                {
                    dginput1.Rows.Remove(dginput1.CurrentCell.OwningRow);
                }

            }

            
            dginput1.DjAuto = j1;

            copy.Close();

        }

        private void input_dbd_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys first. The key's enum name, such as "F8", is
            // compared with the configured shortcut text.
            if (e.KeyCode.ToString() == lf.set.快捷键_添加商品)            
            {
                DataGridViewRow para_dgh = dginput1.CurrentCell.OwningRow;
                decimal hh = lf.dgcell_n(para_dgh.Cells["编号"]);

                // A row with no item number opens an empty product editor, while a positive number
                // opens that product; in both cases the dialog is shown only when the editor's ok
                // is true.
                if (hh == 0)
                {
                    editsp edit = new editsp();
                    lf.edit = 0;
                    if (edit.ok)
                    {
                        edit.ShowDialog();
                    }
                    else
                    {
                        edit.Close();
                        return;
                    }
                }
                if (hh > 0)
                {
                    editsp edit = new editsp(int.Parse(hh.ToString()));
                    lf.edit = 0;
                    if (edit.ok)
                    {
                        edit.ShowDialog();
                    }
                    else
                    {
                        edit.Close();
                        return;
                    }

                }
            }


        }
    }
}
