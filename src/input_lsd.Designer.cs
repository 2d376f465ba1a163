namespace caltalia
{
    partial class input_lsd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_lsd));
            dginput.DataGridViewCellStyle4 dataGridViewCellStyle9 = new dginput.DataGridViewCellStyle4();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lab1 = new caltalia.lab();
            this.lab3 = new caltalia.lab();
            this.dg2 = new System.Windows.Forms.DataGridView();
            this.M = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.品名选择录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hhsele = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.自动取价格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.零售价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不使用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.价格批量调整toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.fastkh = new caltalia.fast();
            this.butyes = new caltalia.but();
            this.but2 = new caltalia.but();
            this.fastjsr = new caltalia.fast();
            this.lab4 = new caltalia.lab();
            this.tbz = new caltalia.txt();
            this.lab7 = new caltalia.lab();
            this.drq = new caltalia.dtxt();
            this.dginput1 = new caltalia.dginput();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.别名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.门店库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.小类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.大单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.价格3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lab6 = new caltalia.lab();
            this.tje = new caltalia.txtn();
            this.lab5 = new caltalia.lab();
            this.tsl = new caltalia.txtn();
            this.tdh = new caltalia.txt();
            this.lab2 = new caltalia.lab();
            this.tddh = new caltalia.txt();
            this.lab8 = new caltalia.lab();
            this.dg3 = new System.Windows.Forms.DataGridView();
            this.dgbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcx = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Bg = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.fsck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tool1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.lab9 = new caltalia.lab();
            this.tzr = new caltalia.txtn();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.M.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg3)).BeginInit();
            this.tool1.SuspendLayout();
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
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(10, 72);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(35, 14);
            this.lab3.TabIndex = 6;
            this.lab3.Text = "客户";
            // 
            // dg2
            // 
            this.dg2.AllowUserToAddRows = false;
            this.dg2.AllowUserToDeleteRows = false;
            this.dg2.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
            this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dg2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dg2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg2.ContextMenuStrip = this.M;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dg2.Location = new System.Drawing.Point(2, 252);
            this.dg2.MultiSelect = false;
            this.dg2.Name = "dg2";
            this.dg2.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg2.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg2.RowHeadersVisible = false;
            this.dg2.RowHeadersWidth = 25;
            this.dg2.RowTemplate.Height = 18;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg2.ShowEditingIcon = false;
            this.dg2.Size = new System.Drawing.Size(393, 162);
            this.dg2.TabIndex = 8;
            this.dg2.TabStop = false;
            // 
            // M
            // 
            this.M.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.品名选择录入ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator4,
            this.自动取价格ToolStripMenuItem,
            this.价格批量调整toolStripMenuItem,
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
            this.M.Size = new System.Drawing.Size(190, 320);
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
            this.自定义toolStripMenuItem.Click += new System.EventHandler(this.设置筛选方式_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(186, 6);
            // 
            // 自动取价格ToolStripMenuItem
            // 
            this.自动取价格ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.零售价ToolStripMenuItem,
            this.不使用ToolStripMenuItem});
            this.自动取价格ToolStripMenuItem.Name = "自动取价格ToolStripMenuItem";
            this.自动取价格ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.自动取价格ToolStripMenuItem.Text = "自动取价格";
            // 
            // 零售价ToolStripMenuItem
            // 
            this.零售价ToolStripMenuItem.Checked = true;
            this.零售价ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.零售价ToolStripMenuItem.Name = "零售价ToolStripMenuItem";
            this.零售价ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.零售价ToolStripMenuItem.Text = "零售价";
            this.零售价ToolStripMenuItem.Click += new System.EventHandler(this.零售价ToolStripMenuItem_Click);
            // 
            // 不使用ToolStripMenuItem
            // 
            this.不使用ToolStripMenuItem.Name = "不使用ToolStripMenuItem";
            this.不使用ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.不使用ToolStripMenuItem.Text = "不使用";
            this.不使用ToolStripMenuItem.Click += new System.EventHandler(this.不使用ToolStripMenuItem_Click);
            // 
            // 价格批量调整toolStripMenuItem
            // 
            this.价格批量调整toolStripMenuItem.Name = "价格批量调整toolStripMenuItem";
            this.价格批量调整toolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.价格批量调整toolStripMenuItem.Text = "价格批量调整...";
            this.价格批量调整toolStripMenuItem.Click += new System.EventHandler(this.价格批量调整_Click);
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
            this.上移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control))));
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.上移ToolStripMenuItem.Text = "上移(&W)";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("下移ToolStripMenuItem.Image")));
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control))));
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
            this.粘贴ToolStripMenuItem.Text = "粘贴(&P)";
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
            // fastkh
            // 
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new System.Drawing.Point(51, 67);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(281, 25);
            this.fastkh.TabIndex = 4;
            this.fastkh.Leave += new System.EventHandler(this.fastkh_Leave);
            // 
            // butyes
            // 
            this.butyes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butyes.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.butyes.Location = new System.Drawing.Point(600, 363);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(81, 44);
            this.butyes.TabIndex = 9;
            this.butyes.Text = "确定";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.but1_Click);
            // 
            // but2
            // 
            this.but2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but2.Image = ((System.Drawing.Image)(resources.GetObject("but2.Image")));
            this.but2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but2.Location = new System.Drawing.Point(685, 363);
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
            this.fastjsr.Location = new System.Drawing.Point(601, 67);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(169, 25);
            this.fastjsr.TabIndex = 6;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(551, 72);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(49, 14);
            this.lab4.TabIndex = 12;
            this.lab4.Text = "经手人";
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbz.Location = new System.Drawing.Point(413, 35);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(357, 24);
            this.tbz.TabIndex = 3;
            this.tbz.TabStop = false;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(342, 39);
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
            this.drq.TabStop = false;
            this.drq.ValueChanged += new System.EventHandler(this.drq_ValueChanged);
            // 
            // dginput1
            // 
            this.dginput1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
            this.dginput1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dginput1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dginput1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            this.dginput1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(208, 192, 160);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dginput1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dginput1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dginput1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.品名,
            this.数量,
            this.单价,
            this.金额,
            this.备注,
            this.品牌,
            this.条码,
            this.别名,
            this.单位,
            this.规格,
            this.库存,
            this.门店库存,
            this.进价,
            this.类别,
            this.小类,
            this.大单位,
            this.价格1,
            this.编码,
            this.价格2,
            this.价格3,
            this.编号});
            this.dginput1.ContextMenuStrip = this.M;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dginput1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dginput1.hhget = false;
            this.dginput1.Location = new System.Drawing.Point(1, 102);
            this.dginput1.Name = "dginput1";
            this.dginput1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dginput1.RowTemplate.Height = 21;
            this.dginput1.Size = new System.Drawing.Size(773, 148);
            this.dginput1.TabIndex = 7;
            this.dginput1.wzbs = null;
            this.dginput1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dginput1_CellDoubleClick);
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.序号.DefaultCellStyle = dataGridViewCellStyle7;
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.序号.Width = 43;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle13;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 150;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量.DefaultCellStyle = dataGridViewCellStyle14;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 67;
            // 
            // 单价
            // 
            this.单价.DataPropertyName = "单价";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.单价.DefaultCellStyle = dataGridViewCellStyle15;
            this.单价.HeaderText = "单价";
            this.单价.Name = "单价";
            this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单价.Width = 67;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.金额.DefaultCellStyle = dataGridViewCellStyle16;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // 库存
            // 
            this.库存.DataPropertyName = "库存";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.库存.DefaultCellStyle = dataGridViewCellStyle23;
            this.库存.HeaderText = "库存";
            this.库存.Name = "库存";
            this.库存.ReadOnly = true;
            this.库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.库存.Width = 54;
            // 
            // 门店库存
            // 
            this.门店库存.DataPropertyName = "门店库存";
            this.门店库存.HeaderText = "门店库存";
            this.门店库存.Name = "门店库存";
            this.门店库存.ReadOnly = true;
            this.门店库存.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.进价.DefaultCellStyle = dataGridViewCellStyle24;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Width = 69;
            // 
            // 类别
            // 
            this.类别.DataPropertyName = "类别";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.类别.DefaultCellStyle = dataGridViewCellStyle11;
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
            // 编码
            // 
            this.编码.DataPropertyName = "编码";
            this.编码.HeaderText = "编码";
            this.编码.Name = "编码";
            this.编码.ReadOnly = true;
            this.编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编码.Visible = false;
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
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.编号.DefaultCellStyle = dataGridViewCellStyle3;
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编号.Visible = false;
            this.编号.Width = 55;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lab6);
            this.groupBox1.Controls.Add(this.tje);
            this.groupBox1.Controls.Add(this.lab5);
            this.groupBox1.Controls.Add(this.tsl);
            this.groupBox1.Location = new System.Drawing.Point(591, 266);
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
            this.tdh.Location = new System.Drawing.Point(218, 67);
            this.tdh.Margin = new System.Windows.Forms.Padding(2);
            this.tdh.MaxByteLength = 0;
            this.tdh.MaxLength = 50;
            this.tdh.Name = "tdh";
            this.tdh.Size = new System.Drawing.Size(96, 24);
            this.tdh.TabIndex = 1;
            this.tdh.TabStop = false;
            this.tdh.Visible = false;
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(179, 72);
            this.lab2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(35, 14);
            this.lab2.TabIndex = 56;
            this.lab2.Text = "单号";
            this.lab2.Visible = false;
            // 
            // tddh
            // 
            this.tddh.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tddh.Location = new System.Drawing.Point(244, 34);
            this.tddh.Margin = new System.Windows.Forms.Padding(2);
            this.tddh.MaxByteLength = 0;
            this.tddh.MaxLength = 50;
            this.tddh.Name = "tddh";
            this.tddh.Size = new System.Drawing.Size(88, 24);
            this.tddh.TabIndex = 2;
            this.tddh.TabStop = false;
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab8.Location = new System.Drawing.Point(191, 39);
            this.lab8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(49, 14);
            this.lab8.TabIndex = 58;
            this.lab8.Text = "订单号";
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
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dg3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgbh,
            this.rq,
            this.sl,
            this.dj});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg3.DefaultCellStyle = dataGridViewCellStyle12;
            this.dg3.Location = new System.Drawing.Point(396, 252);
            this.dg3.MultiSelect = false;
            this.dg3.Name = "dg3";
            this.dg3.ReadOnly = true;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg3.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dg3.RowHeadersVisible = false;
            this.dg3.RowHeadersWidth = 25;
            this.dg3.RowTemplate.Height = 18;
            this.dg3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg3.ShowEditingIcon = false;
            this.dg3.Size = new System.Drawing.Size(188, 162);
            this.dg3.TabIndex = 61;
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
            // tcx
            // 
            this.tcx.Image = ((System.Drawing.Image)(resources.GetObject("tcx.Image")));
            this.tcx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tcx.Name = "tcx";
            this.tcx.Size = new System.Drawing.Size(92, 22);
            this.tcx.Text = " 实销单查询";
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
            // fsck
            // 
            this.fsck.Image = ((System.Drawing.Image)(resources.GetObject("fsck.Image")));
            this.fsck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fsck.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.fsck.Name = "fsck";
            this.fsck.Size = new System.Drawing.Size(107, 22);
            this.fsck.Text = "负数出库: 禁止";
            this.fsck.Visible = false;
            this.fsck.Click += new System.EventHandler(this.fsck_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator14.Visible = false;
            // 
            // tool1
            // 
            this.tool1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tcx,
            this.toolStripSeparator2,
            this.Bg,
            this.toolStripSeparator3,
            this.fsck,
            this.toolStripSeparator14,
            this.toolStripLabel1});
            this.tool1.Location = new System.Drawing.Point(0, 0);
            this.tool1.Name = "tool1";
            this.tool1.Size = new System.Drawing.Size(777, 25);
            this.tool1.TabIndex = 52;
            this.tool1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(242, 22);
            this.toolStripLabel1.Text = "折让金额:指本单要冲减的费用,比如返点金额";
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab9.Location = new System.Drawing.Point(343, 71);
            this.lab9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(63, 14);
            this.lab9.TabIndex = 63;
            this.lab9.Text = "折让金额";
            // 
            // tzr
            // 
            this.tzr.dnn = 2;
            this.tzr.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tzr.Location = new System.Drawing.Point(413, 67);
            this.tzr.Name = "tzr";
            this.tzr.Size = new System.Drawing.Size(124, 24);
            this.tzr.TabIndex = 5;
            // 
            // input_lsd
            // 
            this.ClientSize = new System.Drawing.Size(777, 416);
            this.Controls.Add(this.lab9);
            this.Controls.Add(this.tzr);
            this.Controls.Add(this.dg3);
            this.Controls.Add(this.fastkh);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tool1);
            this.Controls.Add(this.fastjsr);
            this.Controls.Add(this.tddh);
            this.Controls.Add(this.dginput1);
            this.Controls.Add(this.lab8);
            this.Controls.Add(this.tdh);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.but2);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.dg2);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.drq);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(785, 430);
            this.Name = "input_lsd";
            this.Text = "实销单录入";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inputbj_FormClosed);
            this.Load += new System.EventHandler(this.editsp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.input_lsd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.M.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dginput1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg3)).EndInit();
            this.tool1.ResumeLayout(false);
            this.tool1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private lab lab1;
        private lab lab3;
        public System.Windows.Forms.DataGridView dg2;
        private fast fastkh;
        private but butyes;
        private but but2;
        private fast fastjsr;
        private lab lab4;
        private txt tbz;
        private lab lab7;
        private dtxt drq;
        private dginput dginput1;
        private System.Windows.Forms.ContextMenuStrip M;
        private System.Windows.Forms.ToolStripMenuItem 删除行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 插入一行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem 复制单元格ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private lab lab6;
        private txtn tje;
        private lab lab5;
        private txtn tsl;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private txt tdh;
        private lab lab2;
        private txt tddh;
        private lab lab8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hhsele;
        private System.Windows.Forms.ToolStripMenuItem 自定义toolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 价格批量调整toolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 高级ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem 品名选择录入ToolStripMenuItem;
        public System.Windows.Forms.DataGridView dg3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn rq;
        private System.Windows.Forms.DataGridViewTextBoxColumn sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tcx;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton Bg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton fsck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStrip tool1;
        private lab lab9;
        private txtn tzr;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 别名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 门店库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 小类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 大单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripMenuItem 自动取价格ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 零售价ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 不使用ToolStripMenuItem;

    }
}
