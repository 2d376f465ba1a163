/*
 * Provides a Windows Forms window that records or edits a slip in table rkthd, whose lines take
 * stock out of a warehouse and whose total lowers the supplier's balance in gys. The constructor
 * checks permissions, builds the controls and connects the dginput1 entry grid to the product list
 * dg2, the price grid dg3 and the totals boxes. When an existing slip number is given, it then
 * calls inedit to reload that slip's header and lines. Menu and toolbar handlers choose how prices
 * are filled, open setup dialogs or move rows, and supplier, warehouse and date changes are pushed
 * into the grid. but1_Click validates the entry and writes everything in one serializable
 * transaction, first undoing the old slip's balance and stock effects when editing, and commits
 * only after each checked write passes.
 */
using System;

using System.Collections.Generic;

using System.Windows.Forms;

using System.Data;

using System.Drawing;

using System.Data.SqlClient;

using Microsoft.Office.Interop.Excel;



namespace caltalia

{



    /// <summary>
    /// Entry form for one slip. bh holds the slip number being edited, or 0 for a new slip. ok is
    /// set to false whenever a permission or state check fails, and the form should then not be
    /// used. Most work happens in the constructor, in inedit and in but1_Click; the remaining
    /// handlers are thin relays to dginput1 or to settings dialogs.
    /// </summary>
    public class input_rkthd : myform
    {
        private System.ComponentModel.IContainer components = null;
        private lab lab1;
        private lab lab3;
        /// <summary>
        /// Product filter list shown under the entry grid; dginput1.start(dg2) connects it, and the
        /// search-mode dialog also receives it.
        /// </summary>
        public System.Windows.Forms.DataGridView dg2;
        /// <summary>
        /// Supplier selector; its bh of 0 means no supplier is chosen, and but1_Click refuses to
        /// save in that case.
        /// </summary>
        private fast fastgys;
        private but but1;
        private but but2;
        /// <summary>
        /// Handler selector; its bh is written as jsr on save, and 0 is accepted.
        /// </summary>
        private fast fastjsr;
        private lab lab4;
        private txt tbz;
        private lab lab7;
        /// <summary>
        /// Slip date. It is pushed into the grid on every change, and it is the date checked
        /// against month-end closing and approved stocktakes.
        /// </summary>
        private dtxt drq;
        /// <summary>
        /// Line-entry grid. Its column names (品名, 数量, 单价, 包装规格, 编号, 批次 and so on) are the keys that
        /// the load and save code index by.
        /// </summary>
        private dginput dginput1;
        private System.Windows.Forms.ToolStrip tool1;
        private System.Windows.Forms.GroupBox groupBox1;
        private lab lab6;
        /// <summary>
        /// Read-only total amount box filled through dginput1.Tjesum; its value is saved as je and
        /// is the fallback for the settled amount.
        /// </summary>
        private txtn tje;
        private lab lab5;
        /// <summary>
        /// Read-only total quantity box filled through dginput1.Tslsum; its value is saved as sl on
        /// the header.
        /// </summary>
        private txtn tsl;
        private txt tdh;
        private lab lab2;
        /// <summary>
        /// Warehouse selector; its bh is copied into dginput1.ckbh on Leave and becomes ck on the
        /// header and on each line.
        /// </summary>
        private fast fastck;
        private lab lab9;
        private System.Windows.Forms.ToolStripButton tcx;
        /// <summary>
        /// Price grid handed to the entry grid as dgdj; it binds the fields dgbh, rq, sl and dj.
        /// </summary>
        public System.Windows.Forms.DataGridView dg3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn rq;
        private System.Windows.Forms.DataGridViewTextBoxColumn sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton Bg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton jgzt;
        private System.Windows.Forms.ContextMenuStrip M;
        private System.Windows.Forms.ToolStripMenuItem 品名选择录入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加商品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hhsele;
        private System.Windows.Forms.ToolStripMenuItem 自定义toolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem 价格_不使用;
        private System.Windows.Forms.ToolStripMenuItem 价格_1;
        private System.Windows.Forms.ToolStripMenuItem 价格_2;
        private System.Windows.Forms.ToolStripMenuItem 价格_3;
        private System.Windows.Forms.ToolStripMenuItem 价格_4;
        private System.Windows.Forms.ToolStripMenuItem 价格_5;
        private System.Windows.Forms.ToolStripMenuItem 价格_上次;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 删除行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 插入一行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem 复制单元格ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 高级ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem 价格_进价;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton fsck;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 件数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 包装数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 包装规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 别名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 小类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 大单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批次;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private lab lab8;
        /// <summary>
        /// Editable settled amount. When it is 0 the save uses tje instead, and the chosen value is
        /// stored as gz and charged to the supplier.
        /// </summary>
        private txtn tstje;

        /// <summary>
        /// Header row of the slip being edited, loaded by inedit. but1_Click later reads its
        /// timeid, gz, gys, czy and rq, so it is only valid when bh is not 0.
        /// </summary>
        private System.Data.DataView dvqkb;
        /// <summary>
        /// Detail rows of the slip being edited. but1_Click uses them to put back the old stock,
        /// and the stocktake update uses their product numbers.
        /// </summary>
        private System.Data.DataView dvjlb;
        public int rkdbh;
        /// <summary>
        /// Paste dialog, kept as a field so that butyes_Click can read the column mapping and
        /// source rows chosen in it.
        /// </summary>
        private set_copy copy;

        /// <summary>
        /// Standard dispose that also releases the designer container holding the context menu M.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the controls. The context menu M is attached to both dg2 and dginput1, and the
        /// constructor later also makes it Bg's dropdown. The three fast selectors start disabled.
        /// 价格_上次 starts checked while jgzt reads "不使用", and the constructor reconciles these from a
        /// setting. KeyPreview is on so that input_rkthd_KeyDown sees keys before the focused
        /// control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_rkthd));
            dginput.DataGridViewCellStyle4 dataGridViewCellStyle5 = new dginput.DataGridViewCellStyle4();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lab1 = new lab();
            this.lab3 = new lab();
            this.dg2 = new System.Windows.Forms.DataGridView();
            this.M = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.品名选择录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hhsele = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_不使用 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_进价 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.价格_上次 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.fastgys = new fast();
            this.but1 = new but();
            this.but2 = new but();
            this.fastjsr = new fast();
            this.lab4 = new lab();
            this.tbz = new txt();
            this.lab7 = new lab();
            this.drq = new dtxt();
            this.dginput1 = new dginput();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.包装数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.包装规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.jgzt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.fsck = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lab6 = new lab();
            this.tje = new txtn();
            this.lab5 = new lab();
            this.tsl = new txtn();
            this.tdh = new txt();
            this.lab2 = new lab();
            this.fastck = new fast();
            this.lab9 = new lab();
            this.dg3 = new System.Windows.Forms.DataGridView();
            this.dgbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lab8 = new lab();
            this.tstje = new txtn();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.M.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).BeginInit();
            this.tool1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg3)).BeginInit();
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
            this.lab3.Size = new System.Drawing.Size(49, 14);
            this.lab3.TabIndex = 6;
            this.lab3.Text = "供应商";
            // 
            // dg2
            // 
            this.dg2.AllowUserToAddRows = false;
            this.dg2.AllowUserToDeleteRows = false;
            this.dg2.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg2.ContextMenuStrip = this.M;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg2.Location = new System.Drawing.Point(2, 252);
            this.dg2.MultiSelect = false;
            this.dg2.Name = "dg2";
            this.dg2.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg2.RowHeadersVisible = false;
            this.dg2.RowHeadersWidth = 25;
            this.dg2.RowTemplate.Height = 18;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg2.ShowEditingIcon = false;
            this.dg2.Size = new System.Drawing.Size(385, 162);
            this.dg2.TabIndex = 9;
            this.dg2.TabStop = false;
            // 
            // M
            // 
            this.M.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.品名选择录入ToolStripMenuItem,
            this.添加商品ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator4,
            this.toolStripMenuItem9,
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
            // 添加商品ToolStripMenuItem
            // 
            this.添加商品ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("添加商品ToolStripMenuItem.Image")));
            this.添加商品ToolStripMenuItem.Name = "添加商品ToolStripMenuItem";
            this.添加商品ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.添加商品ToolStripMenuItem.Text = "添加新商品";
            this.添加商品ToolStripMenuItem.Click += new System.EventHandler(this.添加商品ToolStripMenuItem_Click);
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
            this.自定义toolStripMenuItem.Click += new System.EventHandler(this.设置筛选方式_Click);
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
            this.价格_进价,
            this.价格_1,
            this.价格_2,
            this.价格_3,
            this.价格_4,
            this.价格_5,
            this.价格_上次});
            this.toolStripMenuItem9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem9.Image")));
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(189, 22);
            this.toolStripMenuItem9.Text = "自动取价格";
            // 
            // 价格_不使用
            // 
            this.价格_不使用.Name = "价格_不使用";
            this.价格_不使用.Size = new System.Drawing.Size(124, 22);
            this.价格_不使用.Text = "不使用";
            this.价格_不使用.Click += new System.EventHandler(this.价格_不使用_Click);
            // 
            // 价格_进价
            // 
            this.价格_进价.Name = "价格_进价";
            this.价格_进价.Size = new System.Drawing.Size(124, 22);
            this.价格_进价.Text = "进价";
            this.价格_进价.Click += new System.EventHandler(this.价格_进价_Click);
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
            // 价格_上次
            // 
            this.价格_上次.Checked = true;
            this.价格_上次.CheckState = System.Windows.Forms.CheckState.Checked;
            this.价格_上次.Name = "价格_上次";
            this.价格_上次.Size = new System.Drawing.Size(124, 22);
            this.价格_上次.Text = "上次价格";
            this.价格_上次.Click += new System.EventHandler(this.价格_上次_Click);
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
            this.下移ToolStripMenuItem.Text = "下移(&S)";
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
            // fastgys
            // 
            this.fastgys.bh = 0;
            this.fastgys.Enabled = false;
            this.fastgys.Location = new System.Drawing.Point(65, 67);
            this.fastgys.Name = "fastgys";
            this.fastgys.row = 0;
            this.fastgys.Size = new System.Drawing.Size(265, 25);
            this.fastgys.TabIndex = 4;
            this.fastgys.Leave += new System.EventHandler(this.fastkh_Leave);
            // 
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.but1.Location = new System.Drawing.Point(592, 363);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(81, 44);
            this.but1.TabIndex = 10;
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
            this.but2.Location = new System.Drawing.Point(677, 363);
            this.but2.Name = "but2";
            this.but2.Size = new System.Drawing.Size(81, 44);
            this.but2.TabIndex = 11;
            this.but2.Text = "取消";
            this.but2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but2.UseVisualStyleBackColor = true;
            this.but2.Click += new System.EventHandler(this.but2_Click);
            // 
            // fastjsr
            // 
            this.fastjsr.bh = 0;
            this.fastjsr.Enabled = false;
            this.fastjsr.Location = new System.Drawing.Point(593, 67);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(110, 25);
            this.fastjsr.TabIndex = 7;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(524, 72);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(49, 14);
            this.lab4.TabIndex = 12;
            this.lab4.Text = "经手人";
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbz.Location = new System.Drawing.Point(381, 32);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(124, 24);
            this.tbz.TabIndex = 3;
            this.tbz.TabStop = false;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(335, 36);
            this.lab7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(35, 14);
            this.lab7.TabIndex = 44;
            this.lab7.Text = "备注";
            // 
            // drq
            // 
            this.drq.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.drq.Location = new System.Drawing.Point(65, 33);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(127, 23);
            this.drq.TabIndex = 0;
            this.drq.TabStop = false;
            this.drq.ValueChanged += new System.EventHandler(this.drq_ValueChanged);
            // 
            // dginput1
            // 
            this.dginput1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dginput1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dginput1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dginput1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dginput1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dginput1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dginput1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.件数,
            this.包装数,
            this.品名,
            this.数量,
            this.单价,
            this.折扣,
            this.金额,
            this.包装规格,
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dginput1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dginput1.hhget = false;
            this.dginput1.Location = new System.Drawing.Point(1, 102);
            this.dginput1.Name = "dginput1";
            this.dginput1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dginput1.RowTemplate.Height = 21;
            this.dginput1.Size = new System.Drawing.Size(765, 149);
            this.dginput1.TabIndex = 8;
            this.dginput1.wzbs = null;
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.序号.DefaultCellStyle = dataGridViewCellStyle8;
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.序号.Width = 43;
            // 
            // 件数
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.件数.DefaultCellStyle = dataGridViewCellStyle9;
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
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle10;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 150;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量.DefaultCellStyle = dataGridViewCellStyle11;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 67;
            // 
            // 单价
            // 
            this.单价.DataPropertyName = "单价";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.单价.DefaultCellStyle = dataGridViewCellStyle12;
            this.单价.HeaderText = "单价";
            this.单价.Name = "单价";
            this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单价.Width = 67;
            // 
            // 折扣
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.折扣.DefaultCellStyle = dataGridViewCellStyle13;
            this.折扣.HeaderText = "折扣";
            this.折扣.Name = "折扣";
            this.折扣.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.折扣.Visible = false;
            this.折扣.Width = 70;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.金额.DefaultCellStyle = dataGridViewCellStyle14;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 包装规格
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.包装规格.DefaultCellStyle = dataGridViewCellStyle15;
            this.包装规格.HeaderText = "包装规格";
            this.包装规格.Name = "包装规格";
            this.包装规格.ReadOnly = true;
            this.包装规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.包装规格.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle16;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注.Width = 75;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品牌.DefaultCellStyle = dataGridViewCellStyle17;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品牌.Width = 67;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle18;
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
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.别名.DefaultCellStyle = dataGridViewCellStyle19;
            this.别名.HeaderText = "别名";
            this.别名.Name = "别名";
            this.别名.ReadOnly = true;
            this.别名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位.DefaultCellStyle = dataGridViewCellStyle20;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 45;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.规格.DefaultCellStyle = dataGridViewCellStyle21;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.规格.Width = 56;
            // 
            // 库存
            // 
            this.库存.DataPropertyName = "库存";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.库存.DefaultCellStyle = dataGridViewCellStyle22;
            this.库存.HeaderText = "库存";
            this.库存.Name = "库存";
            this.库存.ReadOnly = true;
            this.库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.库存.Width = 54;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.进价.DefaultCellStyle = dataGridViewCellStyle23;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Width = 69;
            // 
            // 类别
            // 
            this.类别.DataPropertyName = "类别";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.类别.DefaultCellStyle = dataGridViewCellStyle24;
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
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.编号.DefaultCellStyle = dataGridViewCellStyle25;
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
            this.toolStripSeparator1,
            this.jgzt,
            this.toolStripSeparator9,
            this.fsck});
            this.tool1.Location = new System.Drawing.Point(0, 0);
            this.tool1.Name = "tool1";
            this.tool1.Size = new System.Drawing.Size(769, 25);
            this.tool1.TabIndex = 52;
            this.tool1.Text = "toolStrip1";
            // 
            // tcx
            // 
            this.tcx.Image = ((System.Drawing.Image)(resources.GetObject("tcx.Image")));
            this.tcx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tcx.Name = "tcx";
            this.tcx.Size = new System.Drawing.Size(104, 22);
            this.tcx.Text = " 入库退货查询";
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            this.groupBox1.Location = new System.Drawing.Point(583, 266);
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
            this.tdh.Location = new System.Drawing.Point(247, 32);
            this.tdh.Margin = new System.Windows.Forms.Padding(2);
            this.tdh.MaxByteLength = 0;
            this.tdh.MaxLength = 50;
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(83, 24);
            this.tdh.TabIndex = 1;
            this.tdh.TabStop = false;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(202, 36);
            this.lab2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(35, 14);
            this.lab2.TabIndex = 56;
            this.lab2.Text = "单号";
            // 
            // fastck
            // 
            this.fastck.bh = 0;
            this.fastck.Enabled = false;
            this.fastck.Location = new System.Drawing.Point(381, 67);
            this.fastck.Name = "fastck";
            this.fastck.row = 0;
            this.fastck.Size = new System.Drawing.Size(124, 25);
            this.fastck.TabIndex = 5;
            this.fastck.Leave += new System.EventHandler(this.fastck_Leave);
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab9.Location = new System.Drawing.Point(336, 72);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(35, 14);
            this.lab9.TabIndex = 60;
            this.lab9.Text = "仓库";
            // 
            // dg3
            // 
            this.dg3.AllowUserToAddRows = false;
            this.dg3.AllowUserToDeleteRows = false;
            this.dg3.AllowUserToResizeRows = false;
            this.dg3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dg3.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg3.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dg3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgbh,
            this.rq,
            this.sl,
            this.dj});
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg3.DefaultCellStyle = dataGridViewCellStyle27;
            this.dg3.Location = new System.Drawing.Point(389, 252);
            this.dg3.MultiSelect = false;
            this.dg3.Name = "dg3";
            this.dg3.ReadOnly = true;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg3.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dg3.RowHeadersVisible = false;
            this.dg3.RowHeadersWidth = 25;
            this.dg3.RowTemplate.Height = 18;
            this.dg3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg3.ShowEditingIcon = false;
            this.dg3.Size = new System.Drawing.Size(188, 162);
            this.dg3.TabIndex = 73;
            // 
            // dgbh
            // 
            this.dgbh.DataPropertyName = "dgbh";
            this.dgbh.HeaderText = "单号";
            this.dgbh.Name = "dgbh";
            this.dgbh.ReadOnly = true;
            this.dgbh.Visible = false;
            // 
            // rq
            // 
            this.rq.DataPropertyName = "rq";
            this.rq.HeaderText = "日期";
            this.rq.Name = "rq";
            this.rq.ReadOnly = true;
            this.rq.Width = 70;
            // 
            // sl
            // 
            this.sl.DataPropertyName = "sl";
            this.sl.HeaderText = "数量";
            this.sl.Name = "sl";
            this.sl.ReadOnly = true;
            this.sl.Width = 50;
            // 
            // dj
            // 
            this.dj.DataPropertyName = "dj";
            this.dj.HeaderText = "单价";
            this.dj.Name = "dj";
            this.dj.ReadOnly = true;
            this.dj.Width = 50;
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab8.Location = new System.Drawing.Point(524, 37);
            this.lab8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(63, 14);
            this.lab8.TabIndex = 74;
            this.lab8.Text = "实退金额";
            // 
            // tstje
            // 
            this.tstje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tstje.Location = new System.Drawing.Point(593, 33);
            this.tstje.Name = "tstje";
            this.tstje.Size = new System.Drawing.Size(110, 24);
            this.tstje.TabIndex = 75;
            this.tstje.TabStop = false;
            // 
            // input_rkthd
            // 
            this.ClientSize = new System.Drawing.Size(769, 416);
            this.Controls.Add(this.tstje);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.dg3);
            this.Controls.Add(this.fastgys);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tool1);
            this.Controls.Add(this.fastck);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.dginput1);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.dg2);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.tdh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(785, 430);
            this.Name = "input_rkthd";
            this.Text = "入库退货单录入";
            this.Activated += new System.EventHandler(this.input_rkthd_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inputbj_FormClosed);
            this.Load += new System.EventHandler(this.editsp_Load);
            this.Shown += new System.EventHandler(this.inputbj_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_rkthd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.M.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).EndInit();
            this.tool1.ResumeLayout(false);
            this.tool1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// When a permission check fails, the constructor returns before InitializeComponent, so
        /// the form has no controls and ok is false. Otherwise it configures the grid and
        /// selectors, loads an existing slip when bhedit is not 0, and applies the default price
        /// mode last.
        /// </summary>
        public input_rkthd(int bhedit)
        {

            string czqxm = "入库单录入";
            // Contains is a substring test on lf.czqx; the text "所有" anywhere in it satisfies
            // every permission check in this form.
            if (lf.czqx.Contains(czqxm) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + czqxm + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }
            // Both the entry permission and the purchase-price viewing permission are required
            // before the form is built.
            czqxm = "进价查看";
            if (lf.czqx.Contains(czqxm) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + czqxm + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }


            // bh must be set before inedit runs, because inedit queries by it.
            bh = bhedit;
            InitializeComponent();
            // With this setting the remarks box also anchors right, so it widens when the form is
            // resized.
            if (lf.@set.备注录入加长 == "是")
            {
                tbz.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;

            }

            // The key "位置_入库退货录入" is shared with lf.wzget below and with the setcolumns dialog, so
            // all three refer to the same saved layout.
            dginput1.wzbs = "位置_入库退货录入";
            dginput1.WhereToHh = "单价";
            dginput1.Columns["序号"].Tag = "必需";
            dginput1.Columns["品名"].Tag = "必需";
            dginput1.Columns["数量"].Tag = "必需";
            dginput1.Columns["单价"].Tag = "必需";
            dginput1.Columns["金额"].Tag = "必需";
            dginput1.Columns["备注"].Tag = "必需";



            // The grid writes its running totals into these boxes, and but1_Click saves the box
            // values, not a fresh sum of the rows.
            dginput1.Tslsum = tsl;
            dginput1.Tjesum = tje;
            dginput1.start(dg2);
            // ztis is set after start and before getspb. The query rewrite in inedit also
            // substitutes it, so it restricts products to those whose zt contains 退.
            dginput1.ztis = "zt like '%退%'";
            dginput1.getspb();
            dginput1.dgdj = dg3;
            // dglx is set to "rkd" for this grid.
            dginput1.dglx = "rkd";


            // The search-mode menu item displays the mode text itself rather than a fixed label.
            dginput1.filter = lf.@set.品名搜索方式;
            hhsele.Text = dginput1.filter;

            lf.wzget("位置_入库退货录入", dginput1);
            lf.wzget("位置_商品筛选表", dg2);

            // Drop-down height for the handler and warehouse lists follows the grid height. With
            // the designer height of 149 it is 136, while the supplier list uses a fixed 255.
            int fastheigth = dginput1.Height - 13;

            fastgys.start("筛选_供应商表", 0, 255);
            fastjsr.start("筛选_员工表", 0, fastheigth);
            fastck.start("筛选_仓库表", 0, fastheigth);
            // int.Parse throws if the default-warehouse setting is not numeric. ckbh is set here
            // as well because fastck_Leave only fires once the user leaves that box.
            fastck.SetValue(int.Parse(lf.@set.默认出入库仓库));
            dginput1.ckbh = int.Parse(lf.@set.默认出入库仓库);
            // An empty default leaves the handler unselected, which saves as 0.
            if (lf.@set.默认经手人 != "")
            {
                fastjsr.SetValue(lf.@set.默认经手人);
            }


            // The toolbar's 功能 dropdown and the grid's right-click menu are the same object, so
            // their items and check marks stay in step.
            this.Bg.DropDown = M;
            价格_1.Text = lf.@set.价格1名称;
            价格_2.Text = lf.@set.价格2名称;
            价格_3.Text = lf.@set.价格3名称;
            价格_4.Text = lf.@set.价格4名称;
            价格_5.Text = lf.@set.价格5名称;

            // inedit runs after every control is configured, because it fills the grid through the
            // same lookups that live entry uses.
            if (this.bh != 0)
            {
                inedit();
            }

            // Only the values 进价, 不使用 and 上次价格 are handled here. Each handler sets DjAuto, the
            // check marks and the jgzt label together.
            if (lf.@set.入库默认价格 == "进价")
            {
                价格_进价_Click(null, null);
            }
            if (lf.@set.入库默认价格 == "不使用")
            {
                价格_不使用_Click(null, null);
            }
            if (lf.@set.入库默认价格 == "上次价格")
            {
                价格_上次_Click(null, null);
            }

        }

        /// <summary>
        /// Loads slip bh for editing after a chain of guards: permission, exactly one header row,
        /// month-end closing, review flag, later approved stocktake, and existing payment. Each
        /// guard that fails sets ok to false and stops. Only after all guards pass are the header
        /// fields and grid lines filled.
        /// </summary>
        private void inedit()
        {

            string czqxm = "入库单编辑";
            if (lf.czqx.Contains(czqxm) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 [" + czqxm + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }





            // bh is an int, so the concatenated SQL contains only digits.
            db_class db = new db_class("select * from rkthd where bh=" + bh);
            dvqkb = db.GetDataView();
            // A null view stops loading with ok false and shows no message here.
            if (dvqkb == null)
            {
                ok = false;
                return;
            }
            if (dvqkb.Count != 1)
            {
                MessageBox.Show("查找对应单据错误! " + bh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }
            // lf.gxjzrq is called before lf.jzrq is compared, both here and in but1_Click. A slip
            // dated on or before lf.jzrq is locked; a slip dated the same day counts as locked
            // because of the <= 0 test.
            lf.gxjzrq();
            if (lf.@set.月结账功能 == "是")
            {
                if (Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()).CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ok = false;
                    return;
                }
            }

            // Any nonzero sh blocks editing.
            if (int.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
            {
                MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }
            // Any approved stocktake (sh>0) dated on or after this slip's date blocks editing.
            // Only the first such date is reported.
            db.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=(select rq from rkthd where bh=" + bh + ")";
            System.Data.DataView dv = db.GetDataView();
            if (dv == null)
            {
                ok = false;
                return;
            }
            if (dv.Count > 0)
            {
                ok = false;
                MessageBox.Show("已存在经审核的盘点表,无法编辑单据!  盘点日期:" + dv.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Payment detail lines of type 退货 that point at this slip number block editing. The
            // message shows the first line's payment date and amount.
            db.cmd.CommandText = "select (select convert(varchar(10),rq,120) from fkd where bh=fkdmx.bh) as rq,je from fkdmx where lx='退货' and dh=" + bh;
            System.Data.DataView dvv = db.GetDataView();
            if (dvv == null)
            {
                ok = false; return;
            }
            if (dvv.Count > 0)
            {
                MessageBox.Show("此单已付款!无法进行编辑!  付款日期:" + dvv.Table.Rows[0]["rq"].ToString() + " 金额: " + dvv.Table.Rows[0]["je"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;

            }

            drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];
            tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();
            tdh.Text = dvqkb.Table.Rows[0]["dh"].ToString();

            // The settled-amount box is filled only when gz differs from je. For example, je 500
            // with gz 450 shows 450; je 500 with gz 500 leaves it empty, so the save falls back to
            // tje.
            decimal je = decimal.Parse(dvqkb.Table.Rows[0]["je"].ToString());
            decimal gz = decimal.Parse(dvqkb.Table.Rows[0]["gz"].ToString());
            if (je != gz)
            {
                tstje.Text = gz.ToString();
            }

            // These direct (int) casts require the ck and gys columns to hold integers, while jsr
            // is parsed from text.
            fastck.SetValue((int)dvqkb.Table.Rows[0]["ck"]);
            fastgys.SetValue((int)dvqkb.Table.Rows[0]["gys"]);
            fastjsr.SetValue(int.Parse(dvqkb.Table.Rows[0]["jsr"].ToString()));
            // Quantities and prices are stored per base unit and converted back to package units.
            // With sl 24, bzs 12 and dj 2.5, slnew is 2 and djnew is 30. The unit comes from dw
            // when bzs ≤ 1, from dw2 when bzs matches spb.bzs, from dw3 when it matches bzs3, and
            // is null otherwise. ord keeps the saved line order.
            db_class db2 = new db_class("select rkthdmx.*,sl/rkthdmx.bzs as slnew,round(dj*rkthdmx.bzs,4) as djnew,\r\n                                        (case when rkthdmx.bzs<=1 then spb.dw when rkthdmx.bzs=spb.bzs then spb.dw2 when rkthdmx.bzs=spb.bzs3 then spb.dw3 end ) as dw\r\n                                        from rkthdmx inner join spb on rkthdmx.hh=spb.bh where rkthdmx.bh=" + bh + " order by ord");
            dvjlb = db2.GetDataView();
            if (dvjlb == null)
            {
                ok = false;
                return;
            }
            if (dvjlb.Count == 0)
            {
                MessageBox.Show("查找对应单据明细错误! " + bh, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                return;
            }

            // 单位 is tagged "不替换" only while these lines are loaded and reset to null after the
            // loop. The saved unit is written into each row before gethh runs.
            dginput1.Columns["单位"].Tag = "不替换";
            int ii = 0;
            // The product-list SQL text is fetched once and copied for each line that needs a
            // narrowed query.
            string xx = lf.getsql("筛选_商品表");
            for (int i = 0; i < dvjlb.Count; i++)
            {
                dginput1.Rows.Add();
                dginput1.CurrentCell = dginput1["品名", ii];

                // In barcode mode each line gets its own product query. For text ending "where
                // zt='正常'" and hh 12, the first Replace gives "where bh=12 and  zt='正常'", and the
                // second turns that into "where bh=12 and  zt like '%退%'". If the text lacks
                // zt='正常', neither Replace changes it.
                if (lf.@set.条码扫描录入 == "是")
                {
                    string xxx = xx;
                    string zz = (dvjlb.Table.Rows[i]["hh"].ToString());
                    xxx = xxx.Replace("zt='正常'", "bh=" + zz + " and  zt='正常'");
                    xxx = xxx.Replace("zt='正常'", dginput1.ztis);
                    db.cmd.CommandText = xxx;
                    dginput1.dvspb = db.GetDataView();
                    dginput1.dgsele.DataSource = dginput1.dvspb;
                }

                // Filtering the product view to the line's product number leaves gethh a single
                // candidate row.
                dginput1.dvspb.RowFilter = "编号=" + int.Parse(dvjlb.Table.Rows[i]["hh"].ToString());
                // Quantity, package size, price, note, batch and unit are written before gethh so
                // that the product lookup sees the restored values.
                dginput1["数量", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["slnew"]);
                dginput1["包装规格", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["bzs"]);
                dginput1["单价", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["djnew"]);
                dginput1["备注", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["bz"].ToString();
                dginput1["批次", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["pc"].ToString();
                dginput1["单位", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["dw"].ToString();

                dginput1.gethh();

                // The piece count is the package-unit quantity divided by 包装数 and rounded by the
                // quantity-decimals setting; for example, 24 / 12 gives 2. A 包装数 of 0 skips this
                // step to avoid dividing by zero.
                if (dginput1.Columns.Contains("件数"))
                {
                    decimal bzs = lf.dgcell_n(dginput1["包装数", dginput1.CurrentCell.RowIndex]);
                    if (bzs != 0)
                    {
                        decimal jian = (decimal)dvjlb.Table.Rows[i]["slnew"] /bzs;
                        dginput1["件数", dginput1.CurrentCell.RowIndex].Value = (lf.NumToString(jian, int.Parse(lf.@set.数量小数位限制)));

                    }
                }

                // Recomputes this line's amount, which feeds the totals boxes.
                dginput1.getje();

                ii++;
            }

            // After the loop, ii equals the number of lines loaded, so the cursor lands on the row
            // after them.
            dginput1.CurrentCell = dginput1["品名", ii];
            dginput1.Columns["单位"].Tag = null;
            // The selectors keep their loaded values but are removed from the tab order in edit
            // mode.
            fastgys.TabStop = false;
            fastjsr.TabStop = false;
            fastck.TabStop = false;


            // The query button is disabled while editing. The two Leave handlers are called
            // directly because no Leave event fires when values are set in code, and they push
            // supplier, date and warehouse into the grid.
            tcx.Enabled = false;
            fastkh_Leave(null, null);
            fastck_Leave(null, null);
        }


        private void editsp_Load(object sender, EventArgs e)
        {

            // Appends the configured shortcut-key name to the menu text so the user can see which
            // key opens the add-product dialog.
            添加商品ToolStripMenuItem.Text = 添加商品ToolStripMenuItem.Text + " " + lf.@set.快捷键_添加商品;
        }



        /// <summary>
        /// Saves the slip. Checks that need no transaction run first: month-end dates, at least one
        /// line, supplier, warehouse and approved stocktake. Then a serializable transaction undoes
        /// the old slip when editing, charges the supplier, writes header and lines with stock and
        /// cost updates, and optionally recomputes stocktake data. Each early return after
        /// BeginTransaction rolls back first.
        /// </summary>
        private void but1_Click(object sender, EventArgs e)
        {



            DateTime dt;
            dt = drq.Value;
            lf.gxjzrq();
            // When month-end closing is on, the slip date must be after lf.jzrq. If 结账单据日期限制 is N
            // and not "0", the date must also be no later than jzrq plus N days; with N 40, a date
            // 45 days after closing is refused. Convert.ToInt16 throws if N is not numeric.
            if (lf.@set.月结账功能 == "是")
            {
                if (dt.Date.CompareTo(lf.jzrq) <= 0)
                {
                    MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    drq.Focus();
                    return;
                }
                if (lf.@set.结账单据日期限制 != "0")
                {
                    if (dt.Date.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.@set.结账单据日期限制))) > 0)
                    {
                        MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,并设置了 " + lf.@set.结账单据日期限制 + "天的单据日期限制!不能录入 " + lf.jzrq.AddDays(Convert.ToInt16(lf.@set.结账单据日期限制)).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        drq.Focus();
                        return;
                    }
                }
            }
            // A row counts only if it has a product name and a nonzero quantity; rows with only a
            // price do not.
            bool ff = false;
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                if (lf.dgcell_c(dginput1["品名", i]) != "" && lf.dgcell_n(dginput1["数量", i]) != 0)
                {
                    ff = true;
                    break;
                }
            }
            if (ff == false)
            {
                MessageBox.Show("没有录入任何数据,无法保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dginput1.Focus();
                return;
            }
            if (fastgys.bh == 0)
            {
                MessageBox.Show("供应商不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastgys.Focus();
                return;
            }
            if (fastck.bh == 0)
            {
                MessageBox.Show("仓库不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastck.Focus();
                return;
            }

            db_class db = new db_class("select * from ckb");
            // The same approved-stocktake rule as in inedit, this time applied to the date being
            // entered and passed as a parameter.
            db.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=@rq";
            db.add("rq", dt.ToShortDateString());
            System.Data.DataView dv = db.GetDataView();
            if (dv == null)
            {
                ff = false;
                return;
            }
            if (dv.Count > 0)
            {
                MessageBox.Show("已存在经审核的盘点表,无法录入盘点日期前的单据!  盘点日期:" + dv.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }


            // The transaction runs on lf.conis and is attached to this command, so every statement
            // below joins it. Serializable isolation keeps the max(bh)+1 numbering and the stock
            // reads consistent until commit.
            SqlTransaction sqltran = lf.conis.BeginTransaction(IsolationLevel.Serializable);
            db.cmd.Transaction = sqltran;
            int bh2 = 0;
            // Undoes the old slip inside the same transaction: compare timeid, credit back the old
            // gz to the old supplier, delete the header, add each old line's quantity back to its
            // original warehouse, and delete the old lines. A later warehouse or supplier change
            // is therefore handled correctly.
            if (this.bh != 0)
            {   //原单据号为bh编辑时
                bh2 = this.bh;
                db.cmd.CommandText = "select timeid from rkthd where bh=" + bh;
                string timeid = db.GetOneString("-1");
                if (timeid == null)
                { sqltran.Rollback(); return; }
                // Optimistic concurrency check. If the stored timeid differs from the one loaded
                // in inedit, another save changed the slip in the meantime. Each edit save writes
                // a new timeid (see below), so only the first of two concurrent editors can save.
                if (dvqkb.Table.Rows[0]["timeid"].ToString() != timeid)
                {
                    sqltran.Rollback();
                    MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                db.cmd.Parameters.Clear();
                db.cmd.CommandText = "update gys set je=je+@gz where bh=@gys";
                // This reverses the subtraction made when the slip was saved, because the same gz
                // value was charged there.
                db.add("gz", (decimal)dvqkb.Table.Rows[0]["gz"]);
                db.add("gys", (int)dvqkb.Table.Rows[0]["gys"]);
                if (db.GetRunRowNum() != 1)
                { sqltran.Rollback(); MessageBox.Show("写原欠款余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
                db.cmd.CommandText = "delete from rkthd where bh=" + bh;
                if (db.GetRunRowNum() != 1)
                { sqltran.Rollback(); MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
                for (int i = 0; i < dvjlb.Count; i++)
                {
                    db.cmd.Parameters.Clear();
                    db.cmd.CommandText = "update kcb set sl= sl+@sl where ck=@ck and hh=@hh";
                    db.add("sl", dvjlb.Table.Rows[i]["sl"].ToString());
                    db.add("ck", dvjlb.Table.Rows[i]["ck"].ToString());
                    db.add("hh", dvjlb.Table.Rows[i]["hh"].ToString());
                    if (db.GetRunRowNum() != 1)
                    { sqltran.Rollback(); MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

                }
                db.cmd.CommandText = "delete from rkthdmx where bh=" + bh;
                // Only the value -2 from GetRunRowNum is treated as failure here, since the slip
                // may have any number of detail rows.
                if (db.GetRunRowNum() == -2)
                { sqltran.Rollback(); MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
                db.cmd.Parameters.Clear();
            }


            // The amount charged to the supplier is tstje when it is nonzero, otherwise tje. For
            // example, tje 300 with tstje 0 charges 300, and tstje 280 charges 280. The same value
            // is saved as gz, so a later edit reverses exactly this amount.
            decimal sfje = tstje.getvalue() == 0 ? tje.getvalue() : tstje.getvalue();
            int fkdw = fastgys.bh;
            db.cmd.Parameters.Clear();
            db.cmd.CommandText = "update gys set je=je-(@sfje) where bh=@fkdw";
            db.add("sfje", sfje);
            db.add("fkdw", fkdw);
            if (db.GetRunRowNum() != 1)
            {
                sqltran.Rollback();
                MessageBox.Show("写欠款余额错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // New slips take max(bh)+1 inside the transaction; for example, a maximum of 57 gives
            // 58. Edits keep their number in bh2.
            if (this.bh == 0)
            {
                db.cmd.CommandText = "select max(bh) as bh from rkthd";
                string zdbh = db.GetOneString("0");
                if (zdbh == null)
                {
                    sqltran.Rollback();
                    MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                bh2 = int.Parse(zdbh) + 1;
            }
            // ddh is always written as 0, and rq is written as the short date string of drq.
            db.cmd.CommandText = "INSERT into rkthd (bh, rq, dh, ddh, bz, gys, ck, jsr,  timeid, sl, je, czy, gz ) \r\n                                    values (@bh, @rq, @dh, @ddh, @bz, @gys, @ck, @jsr, @timeid, @sl, @je, @czy, @gz)";
            db.cmd.Parameters.Clear();
            db.add("bh", bh2);
            db.add("rq", drq.Value.ToShortDateString());
            db.add("dh", tdh.Text);
            db.add("ddh", 0);
            db.add("bz", tbz.Text.Trim());
            db.add("gys", fastgys.bh);
            db.add("ck", fastck.bh);
            db.add("jsr", fastjsr.bh);
            db.add("sl", tsl.getvalue());
            db.add("je", tje.getvalue());
            db.add("gz", tstje.getvalue() == 0 ? tje.getvalue() : tstje.getvalue());

            // New slips record the current operator and a fresh timeid. Edits keep the original
            // operator and the first 14 characters of the old timeid, with the rest replaced, so
            // the stored timeid always changes. Substring(0, 14) needs a timeid of at least 14
            // characters.
            if (this.bh == 0)
            {
                db.add("czy", lf.czybh);
                db.add("timeid", lf.GetTimeId());
            }
            else
            {
                db.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
                string xx = dvqkb.Table.Rows[0]["timeid"].ToString();
                db.add("timeid", xx.Substring(0, 14) + lf.GetTimeId2());
            }
            if (db.GetRunRowNum() != 1)
            {
                sqltran.Rollback();
                MessageBox.Show("写单据汇总表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // jj only advances for saved lines, so ord runs 1, 2, 3… with no gaps for skipped
            // rows.
            int jj = 1;
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                // Lines are converted to base units, the inverse of the load query. For example,
                // 数量 3, 包装规格 12 and 单价 30 give sl 36 and dj 2.5. A blank or zero package size is
                // treated as 1.
                int spbh = (int)lf.dgcell_n(dginput1["编号", i]);
                decimal bzs = lf.dgcell_n(dginput1["包装规格", i]);
                if (bzs == 0) bzs = 1;
                decimal sl = lf.dgcell_n(dginput1["数量", i]) * bzs;
                decimal dj = lf.dgcell_n(dginput1["单价", i]) / bzs;
                string mc = lf.dgcell_c(dginput1["品名", i]);
                string pc = lf.dgcell_c(dginput1["批次", i]);

                // The batch check runs before the skip below, so a bad batch blocks saving even on
                // a row without a product. A batch shorter than eight characters makes Substring
                // throw, which is caught here and rolls back like an invalid date.
                if (lf.@set.批次录入限制 == "日期" && pc != "")
                {
                    try
                    {
                        DateTime xx;
                        xx = DateTime.Parse(pc.Substring(0,4)+"-"+ pc.Substring(4, 2) + "-" + pc.Substring(6, 2));
                    }
                    catch
                    {
                        sqltran.Rollback();
                        MessageBox.Show(mc + " 的批次: " + pc + " 无法转换成有效日期,请重新录入。 \n\n批次的前八位正确格式应为 yyyymmdd,如: 20110930", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        dginput1.CurrentCell = dginput1.Rows[i].Cells["批次"];
                        dginput1.Focus();
                        return;
                    }
                }



                // Rows with no product number or a zero quantity are left out of the slip.
                if (spbh == 0 || sl == 0) continue;
                // The parameters added here serve every command for this line: the stock lookup,
                // the stock insert and update, the detail insert and the cost update.
                db.cmd.Parameters.Clear();
                db.add("bh", bh2);
                db.add("sl", sl);
                db.add("ck", fastck.bh);
                db.add("hh", spbh);
                db.add("dj", dj);
                db.add("pc", pc);
                db.add("bz", lf.dgcell_c(dginput1["备注", i]));
                db.add("ord", jj);
                db.add("bzs", bzs);
                // A missing stock record for this product and warehouse is created with only hh
                // and ck, and the existing quantity okc stays 0.
                db.cmd.CommandText = "select * from kcb where hh=@hh and ck=@ck";
                DataView dv20 = db.GetDataView();
                if (dv20 == null)
                {
                    sqltran.Rollback();
                    MessageBox.Show("检查原库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                decimal okc = 0;
                if (dv20.Table.Rows.Count == 0)
                {
                    db.cmd.CommandText = "insert into kcb (hh,ck) values (@hh,@ck) ";
                    if (db.GetRunRowNum() != 1)
                    {
                        sqltran.Rollback();
                        MessageBox.Show("添加库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    okc = (decimal)dv20.Table.Rows[0]["sl"];
                }
                // Stock is read inside the transaction after earlier lines and the old slip's
                // restore have already been applied. Repeated lines of one product are therefore
                // checked cumulatively. For example, okc 20 with sl 36 is refused when negative
                // stock is prohibited.
                if (lf.@set.是否允许负数出库 == "禁止" && okc - sl < 0)
                {
                    sqltran.Rollback();
                    MessageBox.Show(mc + " 库存数量 " + (double)okc + ",出库数量 " + sl + ",系统限制负数出库,请更改出库数量!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    dginput1.CurrentCell = dginput1.Rows[i].Cells["数量"];
                    dginput1.Focus();
                    return;

                }
                db.cmd.CommandText = "update kcb set sl= sl-@sl where ck=@ck and hh=@hh";
                if (db.GetRunRowNum() != 1)
                {
                    sqltran.Rollback();
                    MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                db.cmd.CommandText = "INSERT into rkthdmx (bh,hh,sl,dj,ord,bz,ck,pc,bzs) \r\n                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@ck,@pc,@bzs)";
                if (db.GetRunRowNum() != 1)
                {
                    sqltran.Rollback();
                    MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The default cost is spb.jj. The WHERE clause covers every line of the slip, so
                // earlier lines are recomputed on each pass, and the check requires at least one
                // updated row.
                db.cmd.CommandText = "UPDATE rkthdmx SET cbj =(SELECT jj FROM spb WHERE bh = rkthdmx.hh) where rkthdmx.bh=@bh";
                //最近进价
                if (lf.@set.默认出库成本 == "最近进价")
                {
                    // Under 最近进价, cost is the unit price of the latest stock-in line for this
                    // product with a positive price, dated on or before the slip date. When no
                    // such line exists, it falls back to spb.jj.
                    db.cmd.CommandText = "UPDATE rkthdmx SET cbj =isnull((select top 1 dj from  rkd inner join rkdmx on rkd.bh=rkdmx.bh where rkdmx.dj>0 and  hh=rkthdmx.hh and rq<=@rq order by rq desc),\r\n                               (SELECT jj FROM spb WHERE bh = rkthdmx.hh)) where rkthdmx.bh=@bh";
                    db.add("rq", drq.Value.ToShortDateString());
                }
                if (db.GetRunRowNum() < 1)
                {
                    sqltran.Rollback();
                    MessageBox.Show("写商品成本错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                jj++;
            }



            // With 实盘数锁定 on, stocktake data is recomputed inside the transaction for the products
            // involved. The list includes products in the grid and, when editing, those of the old
            // lines, and the start date is the earlier of the old and new slip dates. Duplicates
            // stay in the list; for example, "12,15,12," becomes "12,15,12" after the trailing
            // comma is trimmed.
            if (lf.@set.实盘数锁定 == "是")
            {
                string sp = "";
                DateTime rq20 = drq.Value;
                for (int i = 0; i < dginput1.Rows.Count; i++)
                {
                    string xx = lf.dgcell_c(dginput1["编号", i]);
                    if (xx != "") sp = sp + xx + ",";
                }
                if (bh > 0)
                {
                    for (int i = 0; i < dvjlb.Count; i++)
                    {
                        string xx = (dvjlb.Table.Rows[i]["hh"].ToString());
                        if (xx != "") sp = sp + xx + ",";
                    }
                    DateTime rq30 = (DateTime)dvqkb.Table.Rows[0]["rq"];
                    if (rq30.CompareTo(rq20) < 0) rq20 = rq30;

                }
                if (sp != "") sp = sp.Substring(0, sp.Length - 1);
                if (db.gxpdb(rq20.ToShortDateString(), sp) == false)
                {
                    sqltran.Rollback();
                    MessageBox.Show("计算盘点数据错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }


            // Commit happens only after every checked write above has passed.
            sqltran.Commit();


            // lf.edit = 1 is set after a successful save. Both new and edited slips close the
            // form; a new slip clears the grid first.
            lf.edit = 1;
            if (this.bh != 0)
            {

                MessageBox.Show("修改单据成功,窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.Close();
                return;
            }

            MessageBox.Show("保存单据成功! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            dginput1.clear();
            this.Close();

        }

        /// <summary>
        /// Wired to the supplier selector's Leave. It copies the supplier number and slip date into
        /// the grid, and inedit also calls it directly after loading.
        /// </summary>
        private void fastkh_Leave(object sender, EventArgs e)
        {
            dginput1.khbh = fastgys.bh;
            dginput1.dgrq = drq.Value.ToShortDateString();
        }

        private void inputbj_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// lf.edit is zeroed before the dialog and tested after it. A nonzero value re-applies the
        /// saved grid layout under the same key used in the constructor. The same pattern is used
        /// by the other settings dialogs in this form.
        /// </summary>
        private void 设置表格显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            lf.edit = 0;
            setcolumns xx = new setcolumns("位置_入库退货录入");
            xx.ShowDialog();
            if (lf.edit != 0)
            {
                lf.wzget("位置_入库退货录入", dginput1);
            }
        }

        /// <summary>
        /// Row deletion, insertion and moves are handled entirely by the grid.
        /// </summary>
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
            // Copies the text form of the selected cells. The true argument asks the clipboard to
            // keep the data after the application exits.
            System.Windows.Forms.Clipboard.SetDataObject(dginput1.GetClipboardContent().GetText(), true);

        }

        /// <summary>
        /// A changed product filter layout reloads the product list through getspb.
        /// </summary>
        private void 设置筛选列表内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            lf.edit = 0;
            setwz xx = new setwz("筛选_商品表");
            xx.ShowDialog();
            if (lf.edit != 0)
            {
                dginput1.getspb();
            }
        }

        private void 品名选择录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // EndEdit commits any pending cell edit before the selection dialog writes into the
            // grid. The dialog is restricted to products whose zt contains 进, unlike the 退
            // restriction set in the constructor.
            if (dginput1.CurrentCell == null) return;
            dginput1.EndEdit();
            cxhh yy = new cxhh();
            yy.ztis = "zt like '%进%'";
            yy.dginput1 = dginput1;
            yy.ShowDialog();
        }

        private void inputbj_Shown(object sender, EventArgs e)
        {

        }

        private void but2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {


            // Exports the entry grid and passes along the supplier box's text.
            new excelout(dginput1, fastgys.txt1.Text);
        }

        /// <summary>
        /// Opens the query screen through the main window's own menu handler; this button is
        /// disabled in edit mode.
        /// </summary>
        private void tcx_Click(object sender, EventArgs e)
        {
            main.入库退货查询ToolStripMenuItem_Click(null, null);
        }

        private void 添加商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The new-product dialog is shown only when its ok is true, and is closed unshown
            // otherwise. A nonzero lf.edit afterwards reloads the product list so that the new
            // product can be found.
            editsp xx = new editsp();
            lf.edit = 0;
            if (xx.ok)
            {
                xx.ShowDialog();
            }
            else
            {
                xx.Close();
            }

            if (lf.edit != 0)
            {
                dginput1.getspb();
            }


        }

        /// <summary>
        /// The eight price handlers each check exactly one menu item and set a matching DjAuto
        /// code: 0 none, 1 to 5 named price 1 to 5, 10 last price, 15 purchase price. Each also
        /// updates the jgzt label.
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
            this.jgzt.Text = "价格提取: 不使用";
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
            this.jgzt.Text = "价格提取: " + 价格_1.Text;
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
            this.jgzt.Text = "价格提取: " + 价格_2.Text;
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
            this.jgzt.Text = "价格提取: " + 价格_3.Text;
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
            this.jgzt.Text = "价格提取: " + 价格_4.Text;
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
            this.jgzt.Text = "价格提取: " + 价格_5.Text;
        }

        private void 价格_上次_Click(object sender, EventArgs e)
        {
            价格_不使用.Checked = false;
            价格_上次.Checked = true;
            价格_1.Checked = false;
            价格_2.Checked = false;
            价格_3.Checked = false;
            价格_4.Checked = false;
            价格_5.Checked = false;
            价格_进价.Checked = false;
            // Code 10 selects the last-price mode, which the designer marks as checked at startup.
            dginput1.DjAuto = 10;
            this.jgzt.Text = "价格提取: 上次价格";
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
            // Code 15 selects the purchase-price mode.
            dginput1.DjAuto = 15;
            this.jgzt.Text = "价格提取: 进价";
        }

        private void jgzt_Click(object sender, EventArgs e)
        {
            // Bg's dropdown, which is menu M, is opened first so that the price submenu opens from
            // a visible parent.
            Bg.ShowDropDown();
            toolStripMenuItem9.ShowDropDown();
        }

        private void 设置筛选方式_Click(object sender, EventArgs e)
        {
            // The search-mode dialog receives the product list grid. The label is refreshed from
            // dginput1.filter even when nothing was saved.
            lf.edit = 0;
            sethhsele gg = new sethhsele();
            gg.dgis = dg2;
            gg.ShowDialog();
            if (lf.edit == 1)
            {
                hhsele.Text = lf.@set.品名搜索方式;
                dginput1.filter = lf.@set.品名搜索方式;
            }
            hhsele.Text = dginput1.filter;
        }

        private void fastck_Leave(object sender, EventArgs e)
        {
            // Wired to the warehouse selector's Leave and also called after loading in inedit, so
            // the grid's warehouse matches the selector.
            dginput1.ckbh = fastck.bh;
        }

        private void fsck_Click(object sender, EventArgs e)
        {
            // Opens the settings dialog for the negative-stock rule and then refreshes the toolbar
            // label. The same setting is checked line by line when saving.
            setall yy = new setall("录入设置", "是否允许负数出库");
            yy.ShowDialog();
            fsck.Text = "负数出库: " + lf.@set.是否允许负数出库;
        }

        private void input_rkthd_Activated(object sender, EventArgs e)
        {
            // Refreshing the label on every activation shows changes made to the setting from
            // other windows.
            fsck.Text = "负数出库: " + lf.@set.是否允许负数出库;
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new paste dialog is created each time. The four rows added to its dg2 name the
            // target columns in order: 品名, 数量, 单价 and 备注. butyes_Click reads the chosen source
            // column from cell 1 of each of these rows.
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

        /// <summary>
        /// Imports pasted rows using the mapping chosen in copy.dg2. Automatic pricing is switched
        /// off during the import and restored afterwards, so the pasted prices are kept. Each
        /// source row with a product value gets a new grid row and a product lookup. Rows whose
        /// lookup fails are removed again.
        /// </summary>
        private void butyes_Click(object sender, EventArgs e)
        {
            // An empty grid gets one row first, because the code below reads CurrentCell.RowIndex.
            if (dginput1.Rows.Count == 0) dginput1.InsertRow();
            if (lf.dgcell_c(copy.dg2[1, 0]) == "")
            {
                MessageBox.Show("请选择品名的对应列,可以选择品名或条码!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int djauto = dginput1.DjAuto;
            dginput1.DjAuto = 0;
            dginput1.CurrentCell = dginput1["品名", dginput1.CurrentCell.RowIndex];

            for (int i = 0; i < copy.dg1.Rows.Count; i++)
            {
                // Source column names carry the prefix "列_"; for example, a mapping of B reads
                // column "列_B". An unmapped target yields just "列_" and is skipped below.
                string  ss = "列_" + lf.dgcell_c(copy.dg2[1, 0]);
                string xx = lf.dgcell_c(copy.dg1.Rows[i].Cells[ss]);
                if (xx != "")
                {
                    dginput1.InsertRow();

                    string s2 = "列_" + lf.dgcell_c(copy.dg2[1, 1]);
                    string s3 = "列_" + lf.dgcell_c(copy.dg2[1, 2]);
                    string s4 = "列_" + lf.dgcell_c(copy.dg2[1, 3]);

                    // The product text goes through the grid's own text-change handler and gethh,
                    // exactly as if typed. backis is set to false before the lookup.
                    dginput1.Tchange.Text = xx;
                    dginput1.Tchange_TextChanged(null, null);
                    dginput1.backis = false;
                    if (dginput1.gethh())
                    {
                        if (s2 != "列_") dginput1.CurrentCell.OwningRow.Cells["数量"].Value = lf.dgcell_c(copy.dg1.Rows[i].Cells[s2]);
                        if (s3 != "列_") dginput1.CurrentCell.OwningRow.Cells["单价"].Value = lf.dgcell_c(copy.dg1.Rows[i].Cells[s3]);
                        if (s4 != "列_") dginput1.CurrentCell.OwningRow.Cells["备注"].Value = lf.dgcell_c(copy.dg1.Rows[i].Cells[s4]);
                        // After a successful match, the cursor moves to the next row's 品名 cell,
                        // where the next InsertRow places the following item.
                        dginput1.CurrentCell = dginput1["品名", dginput1.CurrentCell.RowIndex + 1];
                    }
                    else
                    {
                        dginput1.Rows.Remove(dginput1.CurrentCell.OwningRow);
                    }


                }

            }

            dginput1.DjAuto = djauto;
            copy.Close();
        }

        private void drq_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the grid's date in step with the slip date.
            dginput1.dgrq = drq.Value.ToShortDateString();
        }

        private void input_rkthd_KeyDown(object sender, KeyEventArgs e)
        {
            // The key's name is compared with the shortcut setting; for example, a setting of "F5"
            // matches Keys.F5. A row without a product number opens the new-product dialog, and a
            // row with one opens that product for editing.
            if (e.KeyCode.ToString() == lf.@set.快捷键_添加商品)
            {
                decimal xx = lf.dgcell_n(dginput1.CurrentCell.OwningRow.Cells["编号"]);
                if (xx == 0)
                {
                    editsp m = new editsp();
                    lf.edit = 0;
                    if (m.ok)
                    {
                        m.ShowDialog();

                    }
                    else
                    {
                        m.Close();
                    }


                }
                if (xx > 0)
                {
                    editsp m = new editsp(int.Parse(xx.ToString()));
                    lf.edit = 0;
                    if (m.ok)
                    {
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        m.Close();
                    }

                }
            }
        }
    }
}
