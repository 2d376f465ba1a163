namespace caltalia
{
    partial class input_khpdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(input_khpdd));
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
            this.lab1 = new lab();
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
            this.but1 = new but();
            this.but2 = new but();
            this.fastjsr = new fast();
            this.lab4 = new lab();
            this.tbz = new txt();
            this.lab7 = new lab();
            this.drq = new dtxt();
            this.dginput1 = new dginput();
            this.tool1 = new System.Windows.Forms.ToolStrip();
            this.tcx = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Bg = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.fastkh = new fast();
            this.lab9 = new lab();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lab2 = new lab();
            this.pdje = new txtn();
            this.lab3 = new lab();
            this.pdsl = new txtn();
            this.lab6 = new lab();
            this.tje = new txtn();
            this.lab5 = new lab();
            this.tsl = new txtn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.实盘数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.价格2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dg2.Size = new System.Drawing.Size(433, 162);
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
            this.hhsele.Size = new System.Drawing.Size(166, 22);
            this.hhsele.Text = "品名+拼音+输入法";
            // 
            // 自定义toolStripMenuItem
            // 
            this.自定义toolStripMenuItem.Name = "自定义toolStripMenuItem";
            this.自定义toolStripMenuItem.Size = new System.Drawing.Size(166, 22);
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
            this.toolStripMenuItem16.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem16.Text = "设置表格显示内容";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.设置表格显示内容ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItem19.Text = "设置筛选列表内容";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.设置筛选列表内容ToolStripMenuItem_Click);
            // 
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.but1.Location = new System.Drawing.Point(600, 363);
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
            this.fastjsr.Location = new System.Drawing.Point(497, 33);
            this.fastjsr.Name = "fastjsr";
            this.fastjsr.row = 0;
            this.fastjsr.Size = new System.Drawing.Size(86, 25);
            this.fastjsr.TabIndex = 6;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(447, 38);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(49, 14);
            this.lab4.TabIndex = 12;
            this.lab4.Text = "经手人";
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbz.Location = new System.Drawing.Point(636, 34);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(130, 24);
            this.tbz.TabIndex = 3;
            this.tbz.TabStop = false;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(597, 38);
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
            this.价格2,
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
            this.toolStripSeparator5});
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
            this.tcx.Size = new System.Drawing.Size(79, 22);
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
            this.Bg.Size = new System.Drawing.Size(58, 22);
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
            this.toolStripButton2.Size = new System.Drawing.Size(73, 22);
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
            this.toolStripButton1.Size = new System.Drawing.Size(97, 22);
            this.toolStripButton1.Text = "选择未盘商品";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // fastkh
            // 
            this.fastkh.bh = 0;
            this.fastkh.Enabled = false;
            this.fastkh.Location = new System.Drawing.Point(230, 33);
            this.fastkh.Name = "fastkh";
            this.fastkh.row = 0;
            this.fastkh.Size = new System.Drawing.Size(202, 25);
            this.fastkh.TabIndex = 5;
            this.fastkh.Leave += new System.EventHandler(this.fastck_Leave);
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab9.Location = new System.Drawing.Point(190, 38);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(35, 14);
            this.lab9.TabIndex = 60;
            this.lab9.Text = "客户";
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
            this.groupBox1.Location = new System.Drawing.Point(441, 260);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(331, 91);
            this.groupBox1.TabIndex = 61;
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
            // 账面数
            // 
            this.账面数.DataPropertyName = "账面数";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.账面数.DefaultCellStyle = dataGridViewCellStyle11;
            this.账面数.HeaderText = "账面数";
            this.账面数.Name = "账面数";
            this.账面数.ReadOnly = true;
            this.账面数.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.账面数.Width = 69;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量.DefaultCellStyle = dataGridViewCellStyle12;
            this.数量.HeaderText = "盈亏数";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 单价
            // 
            this.单价.DataPropertyName = "单价";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.单价.DefaultCellStyle = dataGridViewCellStyle13;
            this.单价.HeaderText = "单价";
            this.单价.Name = "单价";
            this.单价.ReadOnly = true;
            this.单价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单价.Width = 67;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.金额.DefaultCellStyle = dataGridViewCellStyle14;
            this.金额.HeaderText = "盈亏金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 盘点金额
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.盘点金额.DefaultCellStyle = dataGridViewCellStyle15;
            this.盘点金额.HeaderText = "盘点金额";
            this.盘点金额.Name = "盘点金额";
            this.盘点金额.ReadOnly = true;
            this.盘点金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.单位.ReadOnly = true;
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
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.类别.DefaultCellStyle = dataGridViewCellStyle22;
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
            // 编号
            // 
            this.编号.DataPropertyName = "编号";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.编号.DefaultCellStyle = dataGridViewCellStyle23;
            this.编号.HeaderText = "编号";
            this.编号.Name = "编号";
            this.编号.ReadOnly = true;
            this.编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.编号.Visible = false;
            this.编号.Width = 55;
            // 
            // input_khpdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(777, 416);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.fastkh);
            this.Controls.Add(this.fastjsr);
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
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(785, 430);
            this.Name = "input_khpdd";
            this.Text = "库存盘点录入";
            this.Load += new System.EventHandler(this.editsp_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inputbj_FormClosed);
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

        private lab lab1;
        public System.Windows.Forms.DataGridView dg2;
        private but but1;
        private but but2;
        private fast fastjsr;
        private lab lab4;
        private txt tbz;
        private lab lab7;
        private dtxt drq;
        private dginput dginput1;
        private System.Windows.Forms.ToolStrip tool1;
        private fast fastkh;
        private lab lab9;
        private System.Windows.Forms.ToolStripButton tcx;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton Bg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ContextMenuStrip M;
        private System.Windows.Forms.ToolStripMenuItem 品名选择录入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hhsele;
        private System.Windows.Forms.ToolStripMenuItem 自定义toolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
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
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private lab lab2;
        private txtn pdje;
        private lab lab3;
        private txtn pdsl;
        private lab lab6;
        private txtn tje;
        private lab lab5;
        private txtn tsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 实盘数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 账面数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 别名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 小类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 大单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 价格2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
    }
}
