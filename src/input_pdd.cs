/*
 * Records a stocktaking document for one warehouse: the user picks a warehouse and a date, then
 * fills the dginput1 grid with counted quantities (实盘数), and the grid supplies the book quantity
 * and the difference, which is stored in 数量 and shown under the header 盈亏数. Saving in but1_Click
 * writes the pdd header and the pddmx detail rows inside one serializable transaction and adds
 * each row's difference to kcb, so stock moves to the counted quantity. A nonzero number passed to
 * the constructor loads that document through inedit. On save, the old header and details are
 * deleted and their stock differences reversed before rows are rewritten under the same number.
 * dvqkb and dvjlb carry the loaded header and details from inedit to the save, and several
 * handlers set lf.edit to 0 before a dialog and read it afterwards to learn whether the dialog
 * changed anything.
 */
namespace caltalia
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Management;
    using System.Collections.Generic;
    using System.ServiceProcess;

    /// <summary>
    /// bh holds the document number (0 for a new document), and ok is cleared, followed by an early
    /// return, whenever a permission, lookup or lock check fails.
    /// </summary>
    public class input_pdd : myform
    {
        private IContainer components;
        private lab lab1;
        /// <summary>
        /// Handed to dginput1.start as the grid's selection list and to the sethhsele dialog as its
        /// grid.
        /// </summary>
        public DataGridView dg2;
        private but but1;
        private but but2;
        /// <summary>
        /// Staff picker; its bh is saved as the header's jsr.
        /// </summary>
        private fast fastjsr;
        private lab lab4;
        private txt tbz;
        private lab lab7;
        /// <summary>
        /// Disabled once a warehouse has been chosen and when editing, so the date handed to the
        /// grid cannot drift from the control.
        /// </summary>
        private dtxt drq;
        private dginput dginput1;
        private ToolStrip tool1;
        private GroupBox groupBox1;
        private lab lab6;
        /// <summary>
        /// Kept up to date by the grid through Tjesum; its value is saved as the header's je.
        /// </summary>
        private txtn tje;
        private lab lab5;
        /// <summary>
        /// Kept up to date by the grid through Tslsum; its value is saved as the header's sl.
        /// </summary>
        private txtn tsl;
        /// <summary>
        /// Warehouse picker; a bh of 0 means no warehouse, and saving or picking uncounted products
        /// is refused until one is chosen.
        /// </summary>
        private fast fastck;
        private lab lab9;
        private ToolStripButton tcx;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripDropDownButton Bg;
        private ToolStripSeparator toolStripSeparator2;
        private ContextMenuStrip M;
        private ToolStripMenuItem 品名选择录入ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// Its text always mirrors the grid's current filter setting.
        /// </summary>
        private ToolStripMenuItem hhsele;
        private ToolStripMenuItem 自定义toolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 删除行ToolStripMenuItem;
        private ToolStripMenuItem 插入一行ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem 上移ToolStripMenuItem;
        private ToolStripMenuItem 下移ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem 复制单元格ToolStripMenuItem;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem 高级ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 粘贴ToolStripMenuItem;
        private lab lab2;
        /// <summary>
        /// Sum of the 盘点金额 column, recomputed in dginput1_CellValidated.
        /// </summary>
        private txtn pdje;
        private lab lab3;
        /// <summary>
        /// Sum of the 实盘数 column, recomputed in dginput1_CellValidated.
        /// </summary>
        private txtn pdsl;
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 实盘数;
        private DataGridViewTextBoxColumn 件数;
        private DataGridViewTextBoxColumn 包装数;
        private DataGridViewTextBoxColumn 账面数;
        /// <summary>
        /// Headed 盈亏数: counted minus book quantity; this value is what the save adds to kcb and
        /// stores as pddmx.sl.
        /// </summary>
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 单价;
        /// <summary>
        /// Headed 盈亏金额: the amount of the difference, not of the counted stock.
        /// </summary>
        private DataGridViewTextBoxColumn 金额;
        /// <summary>
        /// Has no DataPropertyName; only dginput1_CellValidated fills it.
        /// </summary>
        private DataGridViewTextBoxColumn 盘点金额;
        private DataGridViewTextBoxColumn 备注;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 别名;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 编码;
        private DataGridViewTextBoxColumn 类别;
        private DataGridViewTextBoxColumn 小类;
        private DataGridViewTextBoxColumn 大单位;
        private DataGridViewTextBoxColumn 价格1;
        /// <summary>
        /// Hidden product number (hh); rows where it is 0 are skipped by saving, clearing and the
        /// exclusion list.
        /// </summary>
        private DataGridViewTextBoxColumn 编号;
        private ToolStripLabel toolStripLabel1;
        private DataView dvqkb;   // 盘点表 
        private DataView dvjlb;   // 盘点表明细记录
        /// <summary>
        /// Paste dialog shared with butyes_Click, which reads the column mapping from copy.dg2 and
        /// the pasted data from copy.dg1.
        /// </summary>
        private set_copy copy;

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
		
        /// <summary>
        /// Builds the controls; the code indexes grid columns by Name, so renaming a column here
        /// breaks the lookups below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_pdd));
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
            this.lab1 = new caltalia.lab();
            this.dg2 = new System.Windows.Forms.DataGridView();
            this.M = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.品名选择录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hhsele = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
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
            this.but1 = new caltalia.but();
            this.but2 = new caltalia.but();
            this.fastjsr = new caltalia.fast();
            this.lab4 = new caltalia.lab();
            this.tbz = new caltalia.txt();
            this.lab7 = new caltalia.lab();
            this.drq = new caltalia.dtxt();
            this.dginput1 = new caltalia.dginput();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.实盘数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.包装数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.账面数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.盘点金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.别名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.小类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.大单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tool1 = new System.Windows.Forms.ToolStrip();
            this.tcx = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Bg = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lab2 = new caltalia.lab();
            this.pdje = new caltalia.txtn();
            this.lab3 = new caltalia.lab();
            this.pdsl = new caltalia.txtn();
            this.lab6 = new caltalia.lab();
            this.tje = new caltalia.txtn();
            this.lab5 = new caltalia.lab();
            this.tsl = new caltalia.txtn();
            this.fastck = new caltalia.fast();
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
            this.lab1.Location = new System.Drawing.Point(10, 38);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(35, 14);
            this.lab1.TabIndex = 2;
            this.lab1.Text = "日期";
            // 
            // dg2
            // 
            this.dg2.AllowUserToAddRows = false;
            this.dg2.AllowUserToDeleteRows = false;
            this.dg2.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.dg2.Size = new System.Drawing.Size(430, 162);
            this.dg2.TabIndex = 8;
            this.dg2.TabStop = false;
            // 
            // M
            // 
            this.M.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.品名选择录入ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator4,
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
            this.M.Size = new System.Drawing.Size(190, 248);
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
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除行ToolStripMenuItem.Image")));
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Del";
            this.删除行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.删除行ToolStripMenuItem.Text = "删除整行(R)";
            this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
            // 
            // 插入一行ToolStripMenuItem
            // 
            this.插入一行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("插入一行ToolStripMenuItem.Image")));
            this.插入一行ToolStripMenuItem.Name = "插入一行ToolStripMenuItem";
            this.插入一行ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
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
            this.上移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.上移ToolStripMenuItem.Text = "上移(&W)";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("下移ToolStripMenuItem.Image")));
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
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
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.but1.Location = new System.Drawing.Point(599, 364);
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
            this.but2.Location = new System.Drawing.Point(684, 364);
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
            this.fastjsr.Location = new System.Drawing.Point(411, 33);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(109, 25);
            this.fastjsr.TabIndex = 6;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(361, 38);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(49, 14);
            this.lab4.TabIndex = 12;
            this.lab4.Text = "经手人";
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbz.Location = new System.Drawing.Point(574, 34);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(193, 24);
            this.tbz.TabIndex = 3;
            this.tbz.TabStop = false;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(535, 38);
            this.lab7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(35, 14);
            this.lab7.TabIndex = 44;
            this.lab7.Text = "备注";
            // 
            // drq
            // 
            this.drq.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.drq.Location = new System.Drawing.Point(51, 34);
            this.drq.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.drq.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
            this.drq.Name = "drq";
            this.drq.Size = new System.Drawing.Size(125, 23);
            this.drq.TabIndex = 0;
            // 
            // dginput1
            // 
            this.dginput1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            this.dginput1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dginput1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.品名,
            this.实盘数,
            this.件数,
            this.包装数,
            this.账面数,
            this.数量,
            this.单价,
            this.金额,
            this.盘点金额,
            this.备注,
            this.品牌,
            this.条码,
            this.别名,
            this.单位,
            this.规格,
            this.编码,
            this.类别,
            this.小类,
            this.大单位,
            this.价格1,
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
            this.dginput1.Location = new System.Drawing.Point(1, 67);
            this.dginput1.Name = "dginput1";
            this.dginput1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dginput1.RowTemplate.Height = 21;
            this.dginput1.Size = new System.Drawing.Size(773, 183);
            this.dginput1.TabIndex = 7;
            this.dginput1.wzbs = null;
            this.dginput1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dginput1_CellDoubleClick);
            this.dginput1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dginput1_CellValidated);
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
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle9;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 150;
            // 
            // 实盘数
            // 
            this.实盘数.DataPropertyName = "实盘数";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.实盘数.DefaultCellStyle = dataGridViewCellStyle10;
            this.实盘数.HeaderText = "实盘数";
            this.实盘数.Name = "实盘数";
            this.实盘数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.实盘数.Width = 67;
            // 
            // 件数
            // 
            this.件数.DataPropertyName = "件数";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.件数.DefaultCellStyle = dataGridViewCellStyle11;
            this.件数.HeaderText = "件数";
            this.件数.Name = "件数";
            this.件数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.件数.Visible = false;
            // 
            // 包装数
            // 
            this.包装数.DataPropertyName = "包装数";
            this.包装数.HeaderText = "包装数";
            this.包装数.Name = "包装数";
            this.包装数.ReadOnly = true;
            this.包装数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.包装数.Visible = false;
            // 
            // 账面数
            // 
            this.账面数.DataPropertyName = "账面数";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.账面数.DefaultCellStyle = dataGridViewCellStyle12;
            this.账面数.HeaderText = "账面数";
            this.账面数.Name = "账面数";
            this.账面数.ReadOnly = true;
            this.账面数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.账面数.Width = 69;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量.DefaultCellStyle = dataGridViewCellStyle13;
            this.数量.HeaderText = "盈亏数";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单价
            // 
            this.单价.DataPropertyName = "单价";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.单价.DefaultCellStyle = dataGridViewCellStyle14;
            this.单价.HeaderText = "单价";
            this.单价.Name = "单价";
            this.单价.ReadOnly = true;
            this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单价.Width = 67;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.金额.DefaultCellStyle = dataGridViewCellStyle15;
            this.金额.HeaderText = "盈亏金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 盘点金额
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.盘点金额.DefaultCellStyle = dataGridViewCellStyle16;
            this.盘点金额.HeaderText = "盘点金额";
            this.盘点金额.Name = "盘点金额";
            this.盘点金额.ReadOnly = true;
            this.盘点金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle17;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注.Width = 75;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品牌.DefaultCellStyle = dataGridViewCellStyle18;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品牌.Width = 67;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle19;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 别名
            // 
            this.别名.DataPropertyName = "别名";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.别名.DefaultCellStyle = dataGridViewCellStyle20;
            this.别名.HeaderText = "别名";
            this.别名.Name = "别名";
            this.别名.ReadOnly = true;
            this.别名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位.DefaultCellStyle = dataGridViewCellStyle21;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 45;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.规格.DefaultCellStyle = dataGridViewCellStyle22;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.规格.Width = 56;
            // 
            // 编码
            // 
            this.编码.HeaderText = "编码";
            this.编码.Name = "编码";
            this.编码.ReadOnly = true;
            this.编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编码.Visible = false;
            // 
            // 类别
            // 
            this.类别.DataPropertyName = "类别";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.类别.DefaultCellStyle = dataGridViewCellStyle23;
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
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.编号.DefaultCellStyle = dataGridViewCellStyle24;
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
            this.toolStripSeparator3,
            this.Bg,
            this.toolStripSeparator2,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator5,
            this.toolStripLabel1});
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
            this.tcx.Size = new System.Drawing.Size(80, 22);
            this.tcx.Text = " 盘点查询";
            this.tcx.Click += new System.EventHandler(this.tcx_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // Bg
            // 
            this.Bg.Image = ((System.Drawing.Image)(resources.GetObject("Bg.Image")));
            this.Bg.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.Bg.Name = "Bg";
            this.Bg.Size = new System.Drawing.Size(61, 22);
            this.Bg.Text = "功能";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton2.Text = "全部清零";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(100, 22);
            this.toolStripButton1.Text = "选择未盘商品";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(231, 22);
            this.toolStripLabel1.Text = "提示： 盘点后的单据,不得录入到盘点当天";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lab2);
            this.groupBox1.Controls.Add(this.pdje);
            this.groupBox1.Controls.Add(this.lab3);
            this.groupBox1.Controls.Add(this.pdsl);
            this.groupBox1.Controls.Add(this.lab6);
            this.groupBox1.Controls.Add(this.tje);
            this.groupBox1.Controls.Add(this.lab5);
            this.groupBox1.Controls.Add(this.tsl);
            this.groupBox1.Location = new System.Drawing.Point(440, 265);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(331, 91);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "统计";
            // 
            // lab2
            // 
            this.lab2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(9, 55);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(63, 14);
            this.lab2.TabIndex = 22;
            this.lab2.Text = "盘点金额";
            // 
            // pdje
            // 
            this.pdje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pdje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pdje.Location = new System.Drawing.Point(78, 51);
            this.pdje.Name = "pdje";
            this.pdje.ReadOnly = true;
            this.pdje.Size = new System.Drawing.Size(85, 24);
            this.pdje.TabIndex = 20;
            this.pdje.TabStop = false;
            // 
            // lab3
            // 
            this.lab3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(10, 25);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(63, 14);
            this.lab3.TabIndex = 21;
            this.lab3.Text = "盘点数量";
            // 
            // pdsl
            // 
            this.pdsl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pdsl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pdsl.Location = new System.Drawing.Point(78, 21);
            this.pdsl.Name = "pdsl";
            this.pdsl.ReadOnly = true;
            this.pdsl.Size = new System.Drawing.Size(85, 24);
            this.pdsl.TabIndex = 19;
            this.pdsl.TabStop = false;
            // 
            // lab6
            // 
            this.lab6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(172, 55);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(63, 14);
            this.lab6.TabIndex = 18;
            this.lab6.Text = "盈亏金额";
            // 
            // tje
            // 
            this.tje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tje.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tje.Location = new System.Drawing.Point(239, 51);
            this.tje.Name = "tje";
            this.tje.ReadOnly = true;
            this.tje.Size = new System.Drawing.Size(84, 24);
            this.tje.TabIndex = 6;
            this.tje.TabStop = false;
            // 
            // lab5
            // 
            this.lab5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.Location = new System.Drawing.Point(172, 25);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(63, 14);
            this.lab5.TabIndex = 16;
            this.lab5.Text = "盈亏数量";
            // 
            // tsl
            // 
            this.tsl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tsl.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsl.Location = new System.Drawing.Point(239, 21);
            this.tsl.Name = "tsl";
            this.tsl.ReadOnly = true;
            this.tsl.Size = new System.Drawing.Size(84, 24);
            this.tsl.TabIndex = 5;
            this.tsl.TabStop = false;
            // 
            // fastck
            // 
            this.fastck.bh = 0;
            this.fastck.Enabled = false;
            this.fastck.Location = new System.Drawing.Point(230, 33);
            this.fastck.Name = "fastck";
            this.fastck.row = 0;
            this.fastck.Size = new System.Drawing.Size(110, 25);
            this.fastck.TabIndex = 5;
            this.fastck.Leave += new System.EventHandler(this.fastck_Leave);
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab9.Location = new System.Drawing.Point(190, 38);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(35, 14);
            this.lab9.TabIndex = 60;
            this.lab9.Text = "仓库";
            // 
            // input_pdd
            // 
            this.ClientSize = new System.Drawing.Size(777, 416);
            this.Controls.Add(this.fastck);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.tool1);
            this.Controls.Add(this.dginput1);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.dg2);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.lab4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(785, 430);
            this.Name = "input_pdd";
            this.Text = "库存盘点录入";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inputbj_FormClosed);
            this.Load += new System.EventHandler(this.editsp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_pdd_KeyDown);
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

		// 盘点单录入
        public input_pdd(int bhedit)
        {
            // Entry needs 盘点单录入 or 所有 in lf.czqx; otherwise the constructor returns before
            // InitializeComponent, so no controls exist and ok is false.
            string qxm = "盘点单录入";
            if (!lf.czqx.Contains(qxm) && !lf.czqx.Contains("所有"))
            {
                System.Windows.Forms.MessageBox.Show("没有 [" + qxm + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ok = false;
                return;
            }

            bh = bhedit;
            InitializeComponent();

            dginput1.wzbs = "位置_盘点单录入";
            dginput1.hh重复警告 = true;
            dginput1.hh重复允许 = false;
            dginput1.WhereToHh = "实盘数";

            dginput1.Columns["序号"].Tag = "必需";
            dginput1.Columns["品名"].Tag = "必需";
            dginput1.Columns["数量"].Tag = "必需";
            dginput1.Columns["单价"].Tag = "必需";
            dginput1.Columns["金额"].Tag = "必需";
            dginput1.Columns["备注"].Tag = "必需";

            // The grid keeps these two boxes current; the save reads them for the header totals.
            dginput1.Tslsum = tsl;
            dginput1.Tjesum = tje;

            dginput1.start(dg2);
            // Status condition used for product lookups; inedit substitutes the same string into
            // its per-product query.
            dginput1.ztis = "zt like '%查%'";
            dginput1.getspb();

            // Gives the grid the document number, 0 for a new document.
            dginput1.pddbh = bh;

            dginput1.selesp = true;
            dginput1.filter = lf.set.品名搜索方式;

            hhsele.Text = dginput1.filter;
            lf.wzget("位置_盘点单录入", dginput1);
            lf.wzget("位置_商品筛选表", dg2);

            // Both pickers receive the grid height less 13 as their third argument, for example
            // 170 for the designer height of 183.
            int r = dginput1.Height - 13;
            fastjsr.start("筛选_员工表", 0, r);
            fastck.start("筛选_仓库表", 0, r);
            dginput1.DjAuto = 15;

            // 设置默认经手人
            if (lf.set.默认经手人 != "")
                fastjsr.SetValue(lf.set.默认经手人);

            // The toolbar's 功能 button opens the same menu as a right click on the grids.
            Bg.DropDown = M;

            // Editing runs its own checks and may clear ok.
            if (bh != 0) inedit();
        }

		// 编辑盘点单
        void inedit()
        {
            // Editing additionally needs 盘点单编辑 or 所有.
            string qxm = "盘点单编辑";
            if (!lf.czqx.Contains(qxm) && !lf.czqx.Contains("所有"))
            {
                System.Windows.Forms.MessageBox.Show("没有 [" + qxm + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            // 读取对应的盘点单
            db_class db = new db_class("select * from pdd where bh=" + bh.ToString());
            // A null view means the query failed; exactly one header row must match bh.
            dvqkb = db.GetDataView();
            if (dvqkb == null)
            {
                ok = false;
                return;
            }

            if (dvqkb.Count != 1)
            {
                System.Windows.Forms.MessageBox.Show("查找对应单据错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            // lf.gxjzrq refreshes lf.jzrq first; with month-end closing on, a document dated on or
            // before that closing date is refused.
            lf.gxjzrq();
            if (lf.set.月结账功能 == "是")
            {
                if (Convert.ToDateTime(dvqkb.Table.Rows[0]["rq"].ToString()).CompareTo(lf.jzrq) <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("月结账日期为 " + lf.jzrq.ToShortDateString() + " ,此单已月结,无法编辑! \n\n如要编辑,请先在 [系统-月结账] 中进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ok = false;
                    return;
                }
            }

            // A nonzero sh marks the document as audited, and editing is refused.
            if (Int32.Parse(dvqkb.Table.Rows[0]["sh"].ToString()) != 0)
            {
                System.Windows.Forms.MessageBox.Show("此单据已经过审核,无法编辑! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            // Any audited stocktaking dated on or after this document's date also blocks editing,
            // since stock after it is already fixed; db is reused with new command text.
            db.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=(select rq from pdd where bh=" + bh + ")";
            DataView dvr = db.GetDataView();
            if (dvr == null)
            {
                ok = false; return;
            }
            if (dvr.Count > 0)
            {
                ok = false;
                System.Windows.Forms.MessageBox.Show("已存在经审核的盘点表,无法编辑单据!  盘点日期:" + dvr.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            drq.Value = (DateTime)dvqkb.Table.Rows[0]["rq"];
            tbz.Text = dvqkb.Table.Rows[0]["bz"].ToString();

            fastck.SetValue((int)dvqkb.Table.Rows[0]["ck"]);
            // Called directly so the grid receives the warehouse and date and both controls are
            // locked, exactly as when the user leaves the picker.
            fastck_Leave(null, null);
            fastjsr.SetValue(Int32.Parse(dvqkb.Table.Rows[0]["jsr"].ToString()));

            // 读取对应的盘点表明细记录
            db_class dbmx = new db_class("select * from pddmx where bh=" + bh.ToString() + " order by ord");
            // Details come back in ord order so grid rows reproduce the saved order; an empty
            // detail set is treated as an error.
            dvjlb = dbmx.GetDataView();
            if (dvjlb == null)
            {
                ok = false;
                return;
            }

            if (dvjlb.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("查找对应单据明细错误! " + bh.ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }

            // pddedit stays 1 while rows are filled from code and is reset after the loop.
            dginput1.pddedit = 1;
            int rowi = 0;
            string getsp = lf.getsql("筛选_商品表");
            // Each stored detail gets a new grid row, with the current cell placed on its 品名 so
            // the grid's helpers act on that row.
            for (int i = 0; i < dvjlb.Count; i++)
            {
                dginput1.Rows.Add();
                dginput1.CurrentCell = dginput1["品名", rowi];

                // In barcode-scan mode the product view is reloaded for this product only: the
                // first Replace gives "bh=<hh> and  zt='正常'", and the second swaps that remaining
                // zt='正常' for ztis, giving "bh=<hh> and  zt like '%查%'".
                if (lf.set.条码扫描录入 == "是")
                {
                    string sqlstr = getsp;
                    string hh = dvjlb.Table.Rows[i]["hh"].ToString();
                    sqlstr = sqlstr.Replace("zt='正常'", "bh=" + hh + " and  zt='正常'");

                    sqlstr = sqlstr.Replace("zt='正常'", dginput1.ztis);
                    db.cmd.CommandText = sqlstr;
                    dginput1.dvspb = db.GetDataView();
                    dginput1.dgsele.DataSource = dginput1.dvspb;
                }

                // Selects the stored product in dvspb by 编号; price and note are written before
                // gethh runs for the current row.
                dginput1.dvspb.RowFilter = "编号=" + Int32.Parse(dvjlb.Table.Rows[i]["hh"].ToString());

                dginput1["单价", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["dj"]);
                dginput1["备注", dginput1.CurrentCell.RowIndex].Value = dvjlb.Table.Rows[i]["bz"].ToString();

                dginput1.gethh();

                // 数量 is recomputed from the stored sps minus the 账面数 now in the row, not read from
                // the stored sl; for example sps 10 and book 7 give 3.
                dginput1["实盘数", dginput1.CurrentCell.RowIndex].Value = lf.NumToString((decimal)dvjlb.Table.Rows[i]["sps"]);
                dginput1["数量", dginput1.CurrentCell.RowIndex].Value = Convert.ToDouble((decimal)dvjlb.Table.Rows[i]["sps"] - lf.dgcell_n(dginput1.CurrentCell.OwningRow.Cells["账面数"]));  
                dginput1.getje();
                // 件数 is sps divided by 包装数, rounded to 数量小数位限制 digits, for example 24 / 12 = 2; a
                // 包装数 of 0 skips it and avoids dividing by zero.
                if (dginput1.Columns.Contains("件数"))
                {
                    decimal bznum = lf.dgcell_n(dginput1["包装数", dginput1.CurrentCell.RowIndex]);
                    if (bznum != 0)
                    {
                        decimal js = (decimal)dvjlb.Table.Rows[i]["sps"] / bznum;
                        dginput1["件数", dginput1.CurrentCell.RowIndex].Value = lf.NumToString(js, Int32.Parse(lf.set.数量小数位限制));
                    }
                }                

                rowi++;
            }

            // rowi now equals the number of loaded rows, so the cursor lands on the row after the
            // last loaded one.
            dginput1.CurrentCell = dginput1["品名", rowi];
            dginput1.pddedit = 0;

            // When editing, the pickers leave the tab order and the date and the query button are
            // disabled.
            fastjsr.TabStop = false;
            fastck.TabStop = false;
            drq.Enabled = false;

            tcx.Enabled = false;
        }

		// 加载
        private void editsp_Load(object sender, EventArgs e)
        {
            // Without 进价查看 or 所有, cost columns are hidden, the 高级 menu is disabled and the money
            // totals are masked with '*'.
            if (!lf.czqx.Contains("进价查看") && !lf.czqx.Contains("所有"))
            {
                dginput1.Columns["单价"].Visible = false;
                dginput1.Columns["金额"].Visible = false;
                dginput1.Columns["盘点金额"].Visible = false;
                dginput1.WhereToHh = "实盘数";
                高级ToolStripMenuItem.Enabled = false;

                tje.PasswordChar = '*';
                pdje.PasswordChar = '*';
            } 
        }

		// 确定
        private void but1_Click(object sender, EventArgs e)
        {
            // With month-end closing on, the date must fall after lf.jzrq and, when 结账单据日期限制 is
            // not "0", no later than jzrq plus that many days; a limit of "40" allows jzrq+1
            // through jzrq+40.
            DateTime rq = drq.Value;
            lf.gxjzrq();
            if (lf.set.月结账功能 == "是")
            {
                if (rq.Date.CompareTo(lf.jzrq) <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,不能录入此日期之前的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行反结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    drq.Focus();
                    return;
                }
                if (lf.set.结账单据日期限制 != "0")
                {
                    if (rq.Date.CompareTo(lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制))) > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("上次结账日期为 " + lf.jzrq.ToShortDateString() + " ,并设置了 " + lf.set.结账单据日期限制 + "天的单据日期限制!不能录入 " + lf.jzrq.AddDays(Convert.ToInt16(lf.set.结账单据日期限制)).ToShortDateString() + " 后的单据!\n\n请更改单据日期或在 [系统-月结账] 中,进行月结账!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        drq.Focus();
                        return;
                    }
                }
            }

            // At least one row must have a 品名.
            bool isk = false;
            // 判断是否有主表数据
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {            
               if (lf.dgcell_c(dginput1["品名", i]) != "")
                {
                    isk = true;
                    break;
                }
            }
            if (!isk)
            {
                System.Windows.Forms.MessageBox.Show("没有录入任何数据,无法保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dginput1.Focus();
                return;
            }

            if (fastck.bh == 0)
            {
                System.Windows.Forms.MessageBox.Show("仓库不能为空!请选择或添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastck.Focus();
                return;
            }

            // Checked before the transaction: an audited stocktaking dated on or after rq blocks
            // saving. Parameters are then cleared so the command can be reused.
            db_class dbcom = new db_class("select * from ckb");
            dbcom.cmd.CommandText = "select convert(varchar(10),rq,120) as rq from pdd where sh>0 and rq>=@rq";
            dbcom.add("rq", rq.ToShortDateString());
            DataView dvr = dbcom.GetDataView();
            dbcom.cmd.Parameters.Clear();
            if (dvr == null)
            {
                isk = false; return;
            }
            if (dvr.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show("已存在经审核的盘点表,无法录入盘点日期前的单据!  盘点日期:" + dvr.Table.Rows[0]["rq"].ToString(), lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Everything from here runs in one serializable transaction on lf.conis; each failure
            // path rolls back before returning, and nothing is committed until all rows are
            // written.
            SqlTransaction mytran = lf.conis.BeginTransaction(System.Data.IsolationLevel.Serializable);
            dbcom.cmd.Transaction = mytran;

            // 写盘点单总表
            int nbh = 0;

            // 编辑时,删除明细,再重新保存
            if (bh != 0)
            {
                nbh = bh;

                // The timeid stored now must equal the one read in inedit; a difference means
                // another save changed the document in between. A null result means the query
                // failed.
                dbcom.cmd.CommandText = "select timeid from pdd where bh=" + bh.ToString();
                string dsj = dbcom.GetOneString("-1");
                if (dsj == null) { mytran.Rollback(); return; }
                if (dvqkb.Table.Rows[0]["timeid"].ToString() != dsj)
                {
                    mytran.Rollback();
                    System.Windows.Forms.MessageBox.Show("此单据刚才已被其他用户修改!无法完成保存,请退出编辑!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The header delete must remove exactly one row.
                dbcom.cmd.CommandText = "delete from pdd where bh=" + bh.ToString();
                if (dbcom.GetRunRowNum() != 1)
                {
                    mytran.Rollback();
                    System.Windows.Forms.MessageBox.Show("删除原单据总表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Reverses the old document's stock effect by subtracting each original detail's
                // sl from its kcb row; each update must hit exactly one row.
                for (int i = 0; i < dvjlb.Count; i++)
                {
                    dbcom.cmd.Parameters.Clear();
                    dbcom.cmd.CommandText = "update kcb set sl= sl-@sl where ck=@ck and hh=@hh";

                    dbcom.add("sl", dvjlb.Table.Rows[i]["sl"].ToString());
                    dbcom.add("ck", dvjlb.Table.Rows[i]["ck"].ToString());
                    dbcom.add("hh", dvjlb.Table.Rows[i]["hh"].ToString());

                    if (dbcom.GetRunRowNum() != 1)
                    {
                        mytran.Rollback();
                        System.Windows.Forms.MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Only -2 is treated as failure, so deleting zero detail rows still passes.
                dbcom.cmd.CommandText = "delete from pddmx where bh=" + bh.ToString();
                int i2 = dbcom.GetRunRowNum();
                if (i2 == -2)
                {
                    mytran.Rollback();
                    System.Windows.Forms.MessageBox.Show("删除原单据明细表失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                dbcom.cmd.Parameters.Clear();
            }

            tje.getvalue();
            if (bh == 0)
            {
                // A new number is the current maximum plus one, for example 57 gives 58; a null
                // result means the query failed.
                dbcom.cmd.CommandText = "select max(bh) as bh from pdd";
                string zdh = dbcom.GetOneString("0");
                if (zdh == null)
                {
                    mytran.Rollback();
                    System.Windows.Forms.MessageBox.Show("计算最大单据号错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                nbh = Int32.Parse(zdh) + 1;
            }

            dbcom.cmd.CommandText = @"INSERT into pdd (bh, rq, dh,  bz, ck, jsr,  timeid, sl, je, czy) 
                                    values        (@bh, @rq, '', @bz,@ck,@jsr, @timeid, @sl, @je, @czy)";

            dbcom.cmd.Parameters.Clear();
            dbcom.add("bh", nbh);
            dbcom.add("rq", drq.Value.ToShortDateString());
            dbcom.add("bz", tbz.Text.Trim());
            dbcom.add("ck", fastck.bh); 
            dbcom.add("jsr", fastjsr.bh);
            dbcom.add("sl", tsl.getvalue());
            dbcom.add("je", tje.getvalue());

            // A new document records the current operator and a timeid of "P" plus 19 characters.
            // An edit keeps the original operator and the first 15 characters of the old timeid
            // and replaces the tail with 5 characters of GetTimeId2, so the stored timeid changes
            // and another editor's timeid comparison no longer matches.
            if (bh == 0)
            {
                dbcom.add("czy", lf.czybh);
                dbcom.add("timeid", "P" + lf.GetTimeId().Substring(0, 19));
            }
            else
            {
                dbcom.add("czy", dvqkb.Table.Rows[0]["czy"].ToString());
                string dsj = dvqkb.Table.Rows[0]["timeid"].ToString();
                dbcom.add("timeid", dsj.Substring(0, 15) + lf.GetTimeId2().Substring(0, 5));
            }

            // 写单据
            if (dbcom.GetRunRowNum() != 1)
            {
                mytran.Rollback();
                System.Windows.Forms.MessageBox.Show("写单据汇总表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 写盘点单记录
            int order = 1;
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                int hh = (int)lf.dgcell_n(dginput1["编号", i]);
                decimal sl = lf.dgcell_n(dginput1["数量", i]);

                decimal dj = lf.dgcell_n(dginput1["单价", i]);
                string mc = lf.dgcell_c(dginput1["品名", i]);

                decimal sps = lf.dgcell_n(dginput1["实盘数", i]);
                decimal zms = lf.dgcell_n(dginput1["账面数", i]);

                if (hh != 0)
                {
                    // Parameters are cleared once per row and shared by every command run for that
                    // row.
                    dbcom.cmd.Parameters.Clear();

                    dbcom.add("bh", nbh);
                    dbcom.add("sl", sl);
                    dbcom.add("sps", sps);
                    dbcom.add("zms", zms);
                    dbcom.add("ck", fastck.bh);
                    dbcom.add("hh", hh);
                    dbcom.add("dj", dj);
                    dbcom.add("bz", lf.dgcell_c(dginput1["备注", i]));
                    dbcom.add("ord", order);


                    // 检查是否已盘点
                    dbcom.cmd.CommandText = "select convert(varchar(10),rq,120) as rq,convert(float,sps) as sps,pdd.bh from pdd inner join pddmx on pdd.bh=pddmx.bh where hh=@hh and pdd.ck=@ck and  pdd.rq>@rq1 and pdd.rq<@rq2 and pdd.bh<>@bh";
                    // The window is strict on both sides: with 盘点天数 3 and date D, another document
                    // for the same product and warehouse dated D-2 through D+2 blocks the save;
                    // bh<>@bh excludes this document.
                    dbcom.add("rq1", rq.Date.AddDays(-Int32.Parse(lf.set.盘点天数)).ToShortDateString());
                    dbcom.add("rq2", rq.Date.AddDays(Int32.Parse(lf.set.盘点天数)).ToShortDateString());
                    DataView dwh = dbcom.GetDataView();
                    if (dwh == null)
                    {
                        mytran.Rollback();
                        System.Windows.Forms.MessageBox.Show("检查是否已盘错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (dwh.Count > 0)
                    {
                        mytran.Rollback();
                        System.Windows.Forms.MessageBox.Show(lf.dgcell_c(dginput1["品名", i]) + " 已经盘点过,盘点日期:" + dwh.Table.Rows[0]["rq"].ToString() + " 实盘数:" + dwh.Table.Rows[0]["sps"].ToString() + "  单号: " + dwh.Table.Rows[0]["bh"].ToString() + "\n\n不能重复盘点,请删除此商品,并编辑对应盘点单,修改实盘数!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dginput1.CurrentCell = dginput1["品名", i];
                        dginput1.Focus();
                        return;
                    }

                    // A missing kcb row for this product and warehouse is created first, so the
                    // following update always has exactly one row to change.
                    dbcom.cmd.CommandText = "select * from kcb where hh=@hh and ck=@ck";
                    DataView rdv = dbcom.GetDataView();
                    if (rdv == null)
                    {
                        mytran.Rollback();
                        System.Windows.Forms.MessageBox.Show("检查原库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (rdv.Table.Rows.Count == 0)
                    {
                        dbcom.cmd.CommandText = "insert into kcb (hh,ck) values (@hh,@ck) ";
                        if (dbcom.GetRunRowNum() != 1)
                        {
                            mytran.Rollback();
                            System.Windows.Forms.MessageBox.Show("添加库存记录错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // Adding the difference moves stock to the count when book and kcb agree: book
                    // 7, counted 10, difference 3 gives 7+3 = 10.
                    dbcom.cmd.CommandText = "update kcb set sl= sl+@sl where ck=@ck and hh=@hh";
                    if (dbcom.GetRunRowNum() != 1)
                    {
                        mytran.Rollback();
                        System.Windows.Forms.MessageBox.Show("写商品库存错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    dbcom.cmd.CommandText = @"INSERT into pddmx (bh,hh,sl,dj,ord,bz,ck,sps,zms) 
                                             values (@bh,@hh,@sl,@dj,@ord,@bz,@ck,@sps,@zms)";
                    if (dbcom.GetRunRowNum() != 1)
                    {
                        mytran.Rollback();
                        System.Windows.Forms.MessageBox.Show("写单据明细表错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Sets cbj for every detail of this document, so it repeats per row and must
                    // update at least one row. By default the cost is spb.jj; with 最近进价 it is the
                    // latest positive purchase price dated on or before the stocktaking date,
                    // falling back to jj. The extra rq parameter is dropped by the next row's
                    // Clear.
                    dbcom.cmd.CommandText = @"UPDATE pddmx SET cbj =(SELECT jj FROM spb WHERE bh = pddmx.hh) where pddmx.bh=@bh";

                    if (lf.set.默认出库成本 == "最近进价")
                    {
                        dbcom.cmd.CommandText = @"UPDATE pddmx SET cbj =isnull((select top 1 dj from  rkd inner join rkdmx on rkd.bh=rkdmx.bh where rkdmx.dj>0 and  hh=pddmx.hh and rq<=@rq order by rq desc),
                               (SELECT jj FROM spb WHERE bh = pddmx.hh)) where pddmx.bh=@bh";
                        dbcom.add("rq", drq.Value.ToShortDateString());
                    }

                    if (dbcom.GetRunRowNum() < 1)
                    {
                        mytran.Rollback();
                        System.Windows.Forms.MessageBox.Show("写商品成本错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    
                    order = order + 1;
                }
            }

            mytran.Commit();

            // Signals to the caller that data was saved.
            lf.edit = 1;

            if (bh != 0)
            {
                System.Windows.Forms.MessageBox.Show("修改单据成功,窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("保存单据成功! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dginput1.clear();
                this.Close();
            }
        }

        private void inputbj_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

		// 设置表格显示
        private void 设置表格显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The setcolumns dialog sets lf.edit when the layout changes, and only then is the
            // stored layout reapplied.
            lf.edit = 0;
            setcolumns s = new setcolumns("位置_盘点单录入");
            s.ShowDialog();
            if (lf.edit != 0)
            {
                lf.wzget("位置_盘点单录入", dginput1);
            }
        }

		// 删除行
        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.DelRow();
        }

		// 插入行
        private void 插入一行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.InsertRow();
        }

		// 上移
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.UpRow();
        }

		// 下移
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dginput1.DownRow();
        }

		// 复制
        private void 复制单元格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the selected cells as text; the second argument keeps the data on the
            // clipboard after the application exits.
            Clipboard.SetDataObject(dginput1.GetClipboardContent().GetText(), true);
        }

		// 设置筛选列表
        private void 设置筛选列表内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When the product filter list changes, the grid reloads its product table.
            lf.edit = 0;
            setwz s = new setwz("筛选_商品表");
            s.ShowDialog();
            if (lf.edit != 0)
            {
                dginput1.getspb();
            }
        }

		// 取消
        private void but2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

		// 导出
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dginput1);
        }

		// 盘点查询
        private void tcx_Click(object sender, EventArgs e)
        {
            // Opens stocktaking queries through the main window's menu handler.
            main.仓库盘点查询ToolStripMenuItem_Click(null, null);
        }

		// 自定义
        private void 自定义toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // sethhsele sets lf.edit to 1 when the search mode changes, and only then is the new
            // setting applied.
            lf.edit = 0;
            sethhsele f = new sethhsele();
            f.dgis = dg2;
            f.ShowDialog();
            if (lf.edit == 1)
            {
                hhsele.Text = lf.set.品名搜索方式;
                dginput1.filter = lf.set.品名搜索方式;
            }
            // Always re-synced from the grid, so the label is correct even if the dialog was
            // cancelled.
            hhsele.Text = dginput1.filter;
        }

		// 品名选择录入
        private void 品名选择录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton1_Click(null, null);
        }

		// 变动
        private void fastck_Leave(object sender, EventArgs e)
        {
            // The grid receives the warehouse even when it is 0; without a warehouse the date and
            // picker stay editable.
            dginput1.ckbh = fastck.bh;
            if (fastck.bh == 0)
                return;
            // The date is passed as text and both controls are then locked, so the warehouse and
            // date the grid works with cannot change later.
            dginput1.ckrq = drq.Value.ToShortDateString();
            drq.Enabled = false;    // 仓库选定后就不可改变了
            fastck.Enabled = false;
        }

		// 双击显示搜索窗体
        private void dginput1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on any cell opens the uncounted-product picker.
            品名选择录入ToolStripMenuItem_Click(null, null);
        }

		// 全部清零
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The default button is No, so an accidental Enter does nothing.
            if (System.Windows.Forms.MessageBox.Show("是否确定全部清零?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            { return; }
            dginput1.pddedit = 1;

            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                int hh = (int)lf.dgcell_n(dginput1["编号", i]);
                if (hh != 0)
                {
                    // Each product row's 实盘数 is zeroed through Tchange and its handler, the same
                    // path as typing, so the grid recomputes that row; pddedit is raised
                    // meanwhile.
                    dginput1.CurrentCell = dginput1.Rows[i].Cells["实盘数"];
                    dginput1.Tchange.Text = "0";
                    dginput1.Tchange_TextChanged(null, null);
                }
            }
            dginput1.pddedit = 0;
        }

		// 选择未盘商品
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The uncounted-product query filters by warehouse, so one must be chosen first.
            if (fastck.bh == 0)
            {
                System.Windows.Forms.MessageBox.Show("请先选择盘点仓库! ", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);                
                return;
            }

            if (dginput1.CurrentCell == null) return;
            // Commits any cell still being edited before the rows are scanned.
            dginput1.EndEdit();

            cxhh f = new cxhh();
            f.dginput1 = dginput1;
            string swhere = "";
            // Builds the exclusion list: products 12 and 34 give "12,34,0", and an empty grid
            // gives "0", which keeps the NOT IN clause valid.
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                int hh = (int)lf.dgcell_n(dginput1["编号", i]);
                if (hh != 0)
                    swhere = swhere + hh + ",";
            }
            // 可以为空
            swhere = swhere + "0";

            string sqlstr = lf.getsql("选择_商品表");
            // Replaces the status condition: the status contains 查, the product has not been
            // counted in this warehouse within ±盘点天数 by another document, and it is not already in
            // the grid.
            sqlstr = sqlstr.Replace("zt='正常'", "zt like '%查%' and bh not in (select hh from pdd inner join pddmx on pdd.bh=pddmx.bh where pddmx.ck=@ck and pdd.rq>@rq1 and pdd.rq<@rq2 and pdd.bh<>@bh) and bh not in (" + swhere + ") ");
            db_class a = new db_class(sqlstr);
            if (!a.ok)
            {
                this.ok = false;
                return;
            }
            a.add("ck", fastck.bh);
            a.add("bh", bh);
            a.add("rq1", drq.Value.Date.AddDays(-Int32.Parse(lf.set.盘点天数)).ToShortDateString());
            a.add("rq2", drq.Value.Date.AddDays(Int32.Parse(lf.set.盘点天数)).ToShortDateString());
            DataView dv = a.GetDataView();
            // A failed query disposes the whole form.
            if (dv == null)
            {
                this.ok = false;
                this.Dispose();
                return;
            }

            f.dvspb = dv;
            f.ShowDialog();           
        }

		// 粘贴
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // copy.dg2 lists the three target columns 品名, 实盘数 and 备注 in that order; column 1 of
            // each row holds the source column the user maps to it.
            copy = new set_copy();
            copy.dginput1 = dginput1;
            copy.dg2.Rows.Add("品名");
            copy.dg2.Rows.Add("实盘数");
            copy.dg2.Rows.Add("备注");
            // If set_copy reports failure, it is closed without being shown.
            if (copy.ok)
            {
                copy.ShowDialog();
            }
            else
            {
                copy.Close();
                return;
            }
        }

		// 处理复制
        private void butyes_Click(object sender, EventArgs e)
        {
            // 如果没有行
            if (dginput1.Rows.Count == 0)
            {
                // Ensures a current cell exists, because the code below reads
                // CurrentCell.RowIndex.
                dginput1.InsertRow();
            }

            // A source column for 品名 is mandatory.
            if (lf.dgcell_c(copy.dg2[1, 0]) == "")
            {
                System.Windows.Forms.MessageBox.Show("请选择品名的对应列,可以选择品名或条码!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            dginput1.pddedit = 1;
            dginput1.CurrentCell = dginput1["品名", dginput1.CurrentCell.RowIndex];

            for (int i = 0; i < copy.dg1.Rows.Count; i++)
            {
                // Source columns are named "列_" plus the mapped name, so mapping "A" reads "列_A";
                // an unmapped target yields exactly "列_".
                string mc = "列_" + lf.dgcell_c(copy.dg2[1, 0]);
                string t = lf.dgcell_c(copy.dg1.Rows[i].Cells[mc]);
                if (t != "")
                {
                    // Each nonempty source name gets a new row, and its text goes through Tchange
                    // as if typed, so gethh can match it to a product.
                    dginput1.InsertRow();

                    string mc1 = "列_" + lf.dgcell_c(copy.dg2[1, 1]);
                    string mc2 = "列_" + lf.dgcell_c(copy.dg2[1, 2]);

                    dginput1.Tchange.Text = t;
                    dginput1.Tchange_TextChanged(null, null);
                    dginput1.backis = false;
                    // On a match, 实盘数 comes from the mapped column or 0, then 备注 is filled and the
                    // cursor moves to the next row's 品名; an unmatched row is removed.
                    if (dginput1.gethh())
                    {
                        if (mc1 != "列_")
                        {
                            dginput1.CurrentCell = dginput1.CurrentCell.OwningRow.Cells["实盘数"];
                            dginput1.CurrentCell.OwningRow.Cells["实盘数"].Value = lf.dgcell_c(copy.dg1.Rows[i].Cells[mc1]);
                            dginput1.Tchange.Text = lf.dgcell_c(copy.dg1.Rows[i].Cells[mc1]);
                            dginput1.Tchange_TextChanged(null, null);
                        }
                        else
                        {
                            dginput1.CurrentCell = dginput1.CurrentCell.OwningRow.Cells["实盘数"];
                            dginput1.CurrentCell.OwningRow.Cells["实盘数"].Value = 0;
                            dginput1.Tchange.Text = "0";
                            dginput1.Tchange_TextChanged(null, null);
                        }

                        if (mc2 != "列_")
                        {
                            dginput1.CurrentCell.OwningRow.Cells["备注"].Value = lf.dgcell_c(copy.dg1.Rows[i].Cells[mc2]);
                        }
                        dginput1.CurrentCell = dginput1["品名", dginput1.CurrentCell.RowIndex + 1];
                    }
                    else
                    {
                        dginput1.Rows.Remove(dginput1.CurrentCell.OwningRow);
                    }
                }
            }
            dginput1.pddedit = 0;
            copy.Close();
        }

		// 计算盘点金额与合计
        private void dginput1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Works on the current cell's row: 盘点金额 is 实盘数 × 单价 as two-decimal text, blank when
            // the product is 0; for example 3 × 2.5 gives "7.50". The totals are then summed over
            // all rows.
            decimal sl = lf.dgcell_n(dginput1.Rows[dginput1.CurrentCell.RowIndex].Cells["实盘数"]);
            decimal dj = lf.dgcell_n(dginput1.Rows[dginput1.CurrentCell.RowIndex].Cells["单价"]);
            dginput1.Rows[dginput1.CurrentCell.RowIndex].Cells["盘点金额"].Value = sl * dj == 0 ? "" : (sl * dj).ToString("F2");

            decimal pdsls = 0;
            decimal pdjs = 0;
            for (int i = 0; i < dginput1.Rows.Count; i++)
            {
                pdsls = pdsls + lf.dgcell_n(dginput1["实盘数", i]);
                pdjs = pdjs + lf.dgcell_n(dginput1["盘点金额", i]);
            }

            pdsl.Text = pdsls.ToString();
            pdje.Text = pdjs.ToString();
        }

		// 添加商品快捷键
        private void input_pdd_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys first; the key's name is compared with the
            // configured shortcut text.
            if (e.KeyCode.ToString() == lf.set.快捷键_添加商品)
            {
                // A row without a product opens a blank product editor, and one with a product
                // opens that product; an editor whose ok is false is closed without being shown.
                decimal hh = lf.dgcell_n(dginput1.CurrentCell.OwningRow.Cells["编号"]);
                if (hh == 0)
                {
                    editsp fa = new editsp();
                    lf.edit = 0;
                    if (!fa.ok)
                    {
                        fa.Close();
                        return;
                    }
                    fa.ShowDialog();
                }

                if (hh > 0)
                {
                    editsp fb = new editsp(Int32.Parse(hh.ToString()));
                    lf.edit = 0;
                    if (!fb.ok)
                    {
                        fb.Close();
                        return;
                    }
                    fb.ShowDialog();
                }
            }
        }
    }
}
