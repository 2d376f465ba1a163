namespace caltalia
{
    partial class Form_dh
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_dh));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.t1 = new System.Windows.Forms.ToolStrip();
            this.tjh = new System.Windows.Forms.ToolStripButton();
            this.txs = new System.Windows.Forms.ToolStripButton();
            this.tkh = new System.Windows.Forms.ToolStripButton();
            this.tsz = new System.Windows.Forms.ToolStripButton();
            this.tkc = new System.Windows.Forms.ToolStripButton();
            this.txt = new System.Windows.Forms.ToolStripButton();
            this.tgj = new System.Windows.Forms.ToolStripButton();
            this.s = new System.Windows.Forms.SplitContainer();
            this.taball = new System.Windows.Forms.TabControl();
            this.tabxs = new System.Windows.Forms.TabPage();
            this.pxs = new System.Windows.Forms.Panel();
            this.lab58 = new lab();
            this.lab47 = new lab();
            this.lab41 = new lab();
            this.lab7 = new lab();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.lab18 = new lab();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.lkh = new lab();
            this.lsp = new lab();
            this.lab6 = new lab();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.lab8 = new lab();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.lab9 = new lab();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.lab10 = new lab();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.tabkh = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lab62 = new lab();
            this.lab54 = new lab();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.lab19 = new lab();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.lab48 = new lab();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.lab42 = new lab();
            this.lab43 = new lab();
            this.lab44 = new lab();
            this.lab21 = new lab();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.lab20 = new lab();
            this.lab23 = new lab();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.lab26 = new lab();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.tabjh = new System.Windows.Forms.TabPage();
            this.pjh = new System.Windows.Forms.Panel();
            this.lab45 = new lab();
            this.lab46 = new lab();
            this.lab30 = new lab();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.lab11 = new lab();
            this.lab12 = new lab();
            this.lab13 = new lab();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.lab14 = new lab();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.lab15 = new lab();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.lab16 = new lab();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.lab17 = new lab();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.tabgj = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lab61 = new lab();
            this.lab60 = new lab();
            this.lab57 = new lab();
            this.lab56 = new lab();
            this.lab53 = new lab();
            this.lab52 = new lab();
            this.lab40 = new lab();
            this.lab39 = new lab();
            this.lab24 = new lab();
            this.tabkc = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lab55 = new lab();
            this.lab51 = new lab();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.lab49 = new lab();
            this.lab50 = new lab();
            this.lab31 = new lab();
            this.lab33 = new lab();
            this.lab34 = new lab();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.lab35 = new lab();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.tabxt = new System.Windows.Forms.TabPage();
            this.pxt = new System.Windows.Forms.Panel();
            this.lab59 = new lab();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.lab5 = new lab();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lab4 = new lab();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lab3 = new lab();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lab2 = new lab();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lab1 = new lab();
            this.tabsz = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lab28 = new lab();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.lab29 = new lab();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.lab27 = new lab();
            this.lab25 = new lab();
            this.lab22 = new lab();
            this.lab32 = new lab();
            this.lab36 = new lab();
            this.lab37 = new lab();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.lab38 = new lab();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.t1.SuspendLayout();
            this.s.Panel1.SuspendLayout();
            this.s.SuspendLayout();
            this.taball.SuspendLayout();
            this.tabxs.SuspendLayout();
            this.pxs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.tabkh.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            this.tabjh.SuspendLayout();
            this.pjh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.tabgj.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabkc.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            this.tabxt.SuspendLayout();
            this.pxt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabsz.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(349, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 80);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // t1
            // 
            this.t1.AutoSize = false;
            this.t1.Dock = System.Windows.Forms.DockStyle.Left;
            this.t1.Font = new System.Drawing.Font("宋体", 10F);
            this.t1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.t1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.t1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tjh,
            this.txs,
            this.tkh,
            this.tsz,
            this.tkc,
            this.txt,
            this.tgj});
            this.t1.Location = new System.Drawing.Point(0, 0);
            this.t1.Name = "t1";
            this.t1.ShowItemToolTips = false;
            this.t1.Size = new System.Drawing.Size(177, 420);
            this.t1.TabIndex = 9;
            this.t1.Text = "toolStrip1";
            this.t1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.t1_ItemClicked);
            // 
            // tjh
            // 
            this.tjh.BackColor = System.Drawing.Color.Transparent;
            this.tjh.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tjh.Image = ((System.Drawing.Image)(resources.GetObject("tjh.Image")));
            this.tjh.Margin = new System.Windows.Forms.Padding(0);
            this.tjh.Name = "tjh";
            this.tjh.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.tjh.Size = new System.Drawing.Size(175, 51);
            this.tjh.Text = " 进货管理";
            this.tjh.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // txs
            // 
            this.txs.BackColor = System.Drawing.Color.Transparent;
            this.txs.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txs.Image = ((System.Drawing.Image)(resources.GetObject("txs.Image")));
            this.txs.Margin = new System.Windows.Forms.Padding(0);
            this.txs.Name = "txs";
            this.txs.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.txs.Size = new System.Drawing.Size(175, 51);
            this.txs.Text = " 销售管理";
            this.txs.Click += new System.EventHandler(this.tly_Click);
            // 
            // tkh
            // 
            this.tkh.BackColor = System.Drawing.Color.Transparent;
            this.tkh.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tkh.Image = ((System.Drawing.Image)(resources.GetObject("tkh.Image")));
            this.tkh.Margin = new System.Windows.Forms.Padding(0);
            this.tkh.Name = "tkh";
            this.tkh.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.tkh.Size = new System.Drawing.Size(175, 51);
            this.tkh.Text = " 客户管理";
            this.tkh.Click += new System.EventHandler(this.tkh_Click);
            // 
            // tsz
            // 
            this.tsz.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsz.Image = ((System.Drawing.Image)(resources.GetObject("tsz.Image")));
            this.tsz.Margin = new System.Windows.Forms.Padding(0);
            this.tsz.Name = "tsz";
            this.tsz.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.tsz.Size = new System.Drawing.Size(175, 56);
            this.tsz.Text = " 收支管理";
            this.tsz.Click += new System.EventHandler(this.tsz_Click);
            // 
            // tkc
            // 
            this.tkc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tkc.Image = ((System.Drawing.Image)(resources.GetObject("tkc.Image")));
            this.tkc.Margin = new System.Windows.Forms.Padding(0);
            this.tkc.Name = "tkc";
            this.tkc.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.tkc.Size = new System.Drawing.Size(175, 51);
            this.tkc.Text = " 库存管理";
            this.tkc.Click += new System.EventHandler(this.tkc_Click);
            // 
            // txt
            // 
            this.txt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt.Image = ((System.Drawing.Image)(resources.GetObject("txt.Image")));
            this.txt.Margin = new System.Windows.Forms.Padding(0);
            this.txt.Name = "txt";
            this.txt.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.txt.Size = new System.Drawing.Size(175, 56);
            this.txt.Text = " 系统维护";
            this.txt.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // tgj
            // 
            this.tgj.BackColor = System.Drawing.Color.Transparent;
            this.tgj.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tgj.Image = ((System.Drawing.Image)(resources.GetObject("tgj.Image")));
            this.tgj.Margin = new System.Windows.Forms.Padding(0);
            this.tgj.Name = "tgj";
            this.tgj.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.tgj.Size = new System.Drawing.Size(175, 51);
            this.tgj.Text = " 高级功能";
            this.tgj.Visible = false;
            this.tgj.Click += new System.EventHandler(this.tgj_Click);
            // 
            // s
            // 
            this.s.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.s.Location = new System.Drawing.Point(174, 0);
            this.s.Name = "s";
            this.s.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // s.Panel1
            // 
            this.s.Panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.s.Panel1.Controls.Add(this.taball);
            // 
            // s.Panel2
            // 
            this.s.Panel2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.s.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.s.Panel2Collapsed = true;
            this.s.Size = new System.Drawing.Size(587, 420);
            this.s.SplitterDistance = 287;
            this.s.SplitterWidth = 2;
            this.s.TabIndex = 8;
            // 
            // taball
            // 
            this.taball.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.taball.Controls.Add(this.tabxs);
            this.taball.Controls.Add(this.tabkh);
            this.taball.Controls.Add(this.tabjh);
            this.taball.Controls.Add(this.tabgj);
            this.taball.Controls.Add(this.tabkc);
            this.taball.Controls.Add(this.tabxt);
            this.taball.Controls.Add(this.tabsz);
            this.taball.Controls.Add(this.tabPage8);
            this.taball.Location = new System.Drawing.Point(-6, -29);
            this.taball.Name = "taball";
            this.taball.SelectedIndex = 0;
            this.taball.Size = new System.Drawing.Size(605, 459);
            this.taball.TabIndex = 4;
            // 
            // tabxs
            // 
            this.tabxs.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabxs.Controls.Add(this.pxs);
            this.tabxs.Location = new System.Drawing.Point(4, 21);
            this.tabxs.Name = "tabxs";
            this.tabxs.Size = new System.Drawing.Size(597, 434);
            this.tabxs.TabIndex = 0;
            this.tabxs.Text = "tabPage1";
            // 
            // pxs
            // 
            this.pxs.Controls.Add(this.lab58);
            this.pxs.Controls.Add(this.lab47);
            this.pxs.Controls.Add(this.lab41);
            this.pxs.Controls.Add(this.lab7);
            this.pxs.Controls.Add(this.pictureBox32);
            this.pxs.Controls.Add(this.pictureBox33);
            this.pxs.Controls.Add(this.lab18);
            this.pxs.Controls.Add(this.pictureBox16);
            this.pxs.Controls.Add(this.lkh);
            this.pxs.Controls.Add(this.lsp);
            this.pxs.Controls.Add(this.lab6);
            this.pxs.Controls.Add(this.pictureBox6);
            this.pxs.Controls.Add(this.lab8);
            this.pxs.Controls.Add(this.pictureBox8);
            this.pxs.Controls.Add(this.lab9);
            this.pxs.Controls.Add(this.pictureBox9);
            this.pxs.Controls.Add(this.lab10);
            this.pxs.Controls.Add(this.pictureBox10);
            this.pxs.Location = new System.Drawing.Point(5, 4);
            this.pxs.Name = "pxs";
            this.pxs.Size = new System.Drawing.Size(547, 421);
            this.pxs.TabIndex = 3;
            // 
            // lab58
            // 
            this.lab58.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab58.Font = new System.Drawing.Font("宋体", 10F);
            this.lab58.Image = ((System.Drawing.Image)(resources.GetObject("lab58.Image")));
            this.lab58.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab58.Location = new System.Drawing.Point(464, 363);
            this.lab58.Name = "lab58";
            this.lab58.Size = new System.Drawing.Size(70, 52);
            this.lab58.TabIndex = 27;
            this.lab58.Text = "商品分析";
            this.lab58.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab58.Click += new System.EventHandler(this.lab58_Click);
            // 
            // lab47
            // 
            this.lab47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab47.Font = new System.Drawing.Font("宋体", 10F);
            this.lab47.Image = ((System.Drawing.Image)(resources.GetObject("lab47.Image")));
            this.lab47.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab47.Location = new System.Drawing.Point(289, 363);
            this.lab47.Name = "lab47";
            this.lab47.Size = new System.Drawing.Size(93, 52);
            this.lab47.TabIndex = 26;
            this.lab47.Text = "销售收款汇总";
            this.lab47.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab47.Click += new System.EventHandler(this.lab43_Click);
            // 
            // lab41
            // 
            this.lab41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab41.Font = new System.Drawing.Font("宋体", 10F);
            this.lab41.Image = ((System.Drawing.Image)(resources.GetObject("lab41.Image")));
            this.lab41.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab41.Location = new System.Drawing.Point(388, 363);
            this.lab41.Name = "lab41";
            this.lab41.Size = new System.Drawing.Size(70, 52);
            this.lab41.TabIndex = 21;
            this.lab41.Text = "客户对账";
            this.lab41.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab41.Click += new System.EventHandler(this.lab41_Click);
            // 
            // lab7
            // 
            this.lab7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab7.Font = new System.Drawing.Font("宋体", 10F);
            this.lab7.Image = ((System.Drawing.Image)(resources.GetObject("lab7.Image")));
            this.lab7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab7.Location = new System.Drawing.Point(188, 363);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(95, 52);
            this.lab7.TabIndex = 20;
            this.lab7.Text = "销售汇总报表";
            this.lab7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab7.Click += new System.EventHandler(this.lab7_Click);
            // 
            // pictureBox32
            // 
            this.pictureBox32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox32.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox32.Image")));
            this.pictureBox32.Location = new System.Drawing.Point(42, 135);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(80, 71);
            this.pictureBox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox32.TabIndex = 18;
            this.pictureBox32.TabStop = false;
            // 
            // pictureBox33
            // 
            this.pictureBox33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox33.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox33.Image")));
            this.pictureBox33.Location = new System.Drawing.Point(128, 40);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(83, 69);
            this.pictureBox33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox33.TabIndex = 17;
            this.pictureBox33.TabStop = false;
            // 
            // lab18
            // 
            this.lab18.AutoSize = true;
            this.lab18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab18.Font = new System.Drawing.Font("宋体", 10F);
            this.lab18.Location = new System.Drawing.Point(241, 115);
            this.lab18.Name = "lab18";
            this.lab18.Size = new System.Drawing.Size(49, 14);
            this.lab18.TabIndex = 13;
            this.lab18.Text = "收款单";
            // 
            // pictureBox16
            // 
            this.pictureBox16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox16.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox16.Image")));
            this.pictureBox16.Location = new System.Drawing.Point(225, 29);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(79, 81);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox16.TabIndex = 12;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Click += new System.EventHandler(this.pictureBox16_Click);
            // 
            // lkh
            // 
            this.lkh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lkh.Font = new System.Drawing.Font("宋体", 10F);
            this.lkh.Image = ((System.Drawing.Image)(resources.GetObject("lkh.Image")));
            this.lkh.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lkh.Location = new System.Drawing.Point(107, 363);
            this.lkh.Name = "lkh";
            this.lkh.Size = new System.Drawing.Size(75, 52);
            this.lkh.TabIndex = 11;
            this.lkh.Text = "客户资料";
            this.lkh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lkh.Click += new System.EventHandler(this.lkh_Click);
            // 
            // lsp
            // 
            this.lsp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lsp.Font = new System.Drawing.Font("宋体", 10F);
            this.lsp.Image = ((System.Drawing.Image)(resources.GetObject("lsp.Image")));
            this.lsp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lsp.Location = new System.Drawing.Point(30, 363);
            this.lsp.Name = "lsp";
            this.lsp.Size = new System.Drawing.Size(71, 52);
            this.lsp.TabIndex = 10;
            this.lsp.Text = "商品资料";
            this.lsp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lsp.Click += new System.EventHandler(this.lsp_Click);
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab6.Font = new System.Drawing.Font("宋体", 10F);
            this.lab6.Location = new System.Drawing.Point(44, 298);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(77, 14);
            this.lab6.TabIndex = 9;
            this.lab6.Text = "销售单查询";
            this.lab6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(42, 212);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(80, 80);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 8;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab8.Font = new System.Drawing.Font("宋体", 10F);
            this.lab8.Location = new System.Drawing.Point(232, 298);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(63, 14);
            this.lab8.TabIndex = 5;
            this.lab8.Text = "销售退货";
            this.lab8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(225, 212);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(79, 80);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 4;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab9.Font = new System.Drawing.Font("宋体", 10F);
            this.lab9.Location = new System.Drawing.Point(50, 115);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(63, 14);
            this.lab9.TabIndex = 3;
            this.lab9.Text = "销售开单";
            this.lab9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(42, 29);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(80, 80);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabIndex = 2;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab10.Font = new System.Drawing.Font("宋体", 10F);
            this.lab10.Location = new System.Drawing.Point(413, 299);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(63, 14);
            this.lab10.TabIndex = 1;
            this.lab10.Text = "客户报损";
            this.lab10.Click += new System.EventHandler(this.pictureBox10_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(403, 212);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(79, 80);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox10.TabIndex = 0;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
            // 
            // tabkh
            // 
            this.tabkh.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabkh.Controls.Add(this.panel1);
            this.tabkh.Location = new System.Drawing.Point(4, 21);
            this.tabkh.Name = "tabkh";
            this.tabkh.Padding = new System.Windows.Forms.Padding(3);
            this.tabkh.Size = new System.Drawing.Size(597, 434);
            this.tabkh.TabIndex = 1;
            this.tabkh.Text = "tabPage2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab62);
            this.panel1.Controls.Add(this.lab54);
            this.panel1.Controls.Add(this.pictureBox38);
            this.panel1.Controls.Add(this.lab19);
            this.panel1.Controls.Add(this.pictureBox17);
            this.panel1.Controls.Add(this.pictureBox36);
            this.panel1.Controls.Add(this.lab48);
            this.panel1.Controls.Add(this.pictureBox37);
            this.panel1.Controls.Add(this.lab42);
            this.panel1.Controls.Add(this.lab43);
            this.panel1.Controls.Add(this.lab44);
            this.panel1.Controls.Add(this.lab21);
            this.panel1.Controls.Add(this.pictureBox18);
            this.panel1.Controls.Add(this.lab20);
            this.panel1.Controls.Add(this.lab23);
            this.panel1.Controls.Add(this.pictureBox19);
            this.panel1.Controls.Add(this.lab26);
            this.panel1.Controls.Add(this.pictureBox22);
            this.panel1.Location = new System.Drawing.Point(2, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(547, 418);
            this.panel1.TabIndex = 4;
            // 
            // lab62
            // 
            this.lab62.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab62.Font = new System.Drawing.Font("宋体", 10F);
            this.lab62.Image = ((System.Drawing.Image)(resources.GetObject("lab62.Image")));
            this.lab62.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab62.Location = new System.Drawing.Point(402, 360);
            this.lab62.Name = "lab62";
            this.lab62.Size = new System.Drawing.Size(98, 52);
            this.lab62.TabIndex = 34;
            this.lab62.Text = "销售品种分析";
            this.lab62.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab62.Click += new System.EventHandler(this.lab62_Click);
            // 
            // lab54
            // 
            this.lab54.AutoSize = true;
            this.lab54.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab54.Font = new System.Drawing.Font("宋体", 10F);
            this.lab54.Location = new System.Drawing.Point(394, 292);
            this.lab54.Name = "lab54";
            this.lab54.Size = new System.Drawing.Size(63, 14);
            this.lab54.TabIndex = 33;
            this.lab54.Text = "客户盘点";
            this.lab54.Click += new System.EventHandler(this.pictureBox38_Click);
            // 
            // pictureBox38
            // 
            this.pictureBox38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox38.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox38.Image")));
            this.pictureBox38.Location = new System.Drawing.Point(384, 205);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(80, 80);
            this.pictureBox38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox38.TabIndex = 32;
            this.pictureBox38.TabStop = false;
            this.pictureBox38.Click += new System.EventHandler(this.pictureBox38_Click);
            // 
            // lab19
            // 
            this.lab19.AutoSize = true;
            this.lab19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab19.Font = new System.Drawing.Font("宋体", 10F);
            this.lab19.Location = new System.Drawing.Point(381, 114);
            this.lab19.Name = "lab19";
            this.lab19.Size = new System.Drawing.Size(91, 14);
            this.lab19.TabIndex = 31;
            this.lab19.Text = "制定特价计划";
            // 
            // pictureBox17
            // 
            this.pictureBox17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox17.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox17.Image")));
            this.pictureBox17.Location = new System.Drawing.Point(386, 27);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(80, 80);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox17.TabIndex = 30;
            this.pictureBox17.TabStop = false;
            this.pictureBox17.Click += new System.EventHandler(this.pictureBox17_Click);
            // 
            // pictureBox36
            // 
            this.pictureBox36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox36.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox36.Image")));
            this.pictureBox36.Location = new System.Drawing.Point(127, 38);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new System.Drawing.Size(83, 69);
            this.pictureBox36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox36.TabIndex = 29;
            this.pictureBox36.TabStop = false;
            // 
            // lab48
            // 
            this.lab48.AutoSize = true;
            this.lab48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab48.Font = new System.Drawing.Font("宋体", 10F);
            this.lab48.Location = new System.Drawing.Point(223, 116);
            this.lab48.Name = "lab48";
            this.lab48.Size = new System.Drawing.Size(63, 14);
            this.lab48.TabIndex = 28;
            this.lab48.Text = "定价查询";
            // 
            // pictureBox37
            // 
            this.pictureBox37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox37.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox37.Image")));
            this.pictureBox37.Location = new System.Drawing.Point(216, 29);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new System.Drawing.Size(80, 80);
            this.pictureBox37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox37.TabIndex = 27;
            this.pictureBox37.TabStop = false;
            this.pictureBox37.Click += new System.EventHandler(this.pictureBox37_Click);
            // 
            // lab42
            // 
            this.lab42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab42.Font = new System.Drawing.Font("宋体", 10F);
            this.lab42.Image = ((System.Drawing.Image)(resources.GetObject("lab42.Image")));
            this.lab42.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab42.Location = new System.Drawing.Point(322, 360);
            this.lab42.Name = "lab42";
            this.lab42.Size = new System.Drawing.Size(66, 52);
            this.lab42.TabIndex = 26;
            this.lab42.Text = "客户对账";
            this.lab42.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab42.Click += new System.EventHandler(this.lab42_Click);
            // 
            // lab43
            // 
            this.lab43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab43.Font = new System.Drawing.Font("宋体", 10F);
            this.lab43.Image = ((System.Drawing.Image)(resources.GetObject("lab43.Image")));
            this.lab43.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab43.Location = new System.Drawing.Point(213, 360);
            this.lab43.Name = "lab43";
            this.lab43.Size = new System.Drawing.Size(93, 52);
            this.lab43.TabIndex = 25;
            this.lab43.Text = "销售收款汇总";
            this.lab43.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab43.Click += new System.EventHandler(this.lab43_Click);
            // 
            // lab44
            // 
            this.lab44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab44.Font = new System.Drawing.Font("宋体", 10F);
            this.lab44.Image = ((System.Drawing.Image)(resources.GetObject("lab44.Image")));
            this.lab44.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab44.Location = new System.Drawing.Point(128, 360);
            this.lab44.Name = "lab44";
            this.lab44.Size = new System.Drawing.Size(71, 52);
            this.lab44.TabIndex = 24;
            this.lab44.Text = "汇总报表";
            this.lab44.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab44.Click += new System.EventHandler(this.lab44_Click);
            // 
            // lab21
            // 
            this.lab21.AutoSize = true;
            this.lab21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab21.Font = new System.Drawing.Font("宋体", 10F);
            this.lab21.Location = new System.Drawing.Point(56, 292);
            this.lab21.Name = "lab21";
            this.lab21.Size = new System.Drawing.Size(63, 14);
            this.lab21.TabIndex = 15;
            this.lab21.Text = "客户库存";
            this.lab21.Click += new System.EventHandler(this.pictureBox37_Click);
            // 
            // pictureBox18
            // 
            this.pictureBox18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
            this.pictureBox18.Location = new System.Drawing.Point(45, 205);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(80, 80);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox18.TabIndex = 14;
            this.pictureBox18.TabStop = false;
            this.pictureBox18.Click += new System.EventHandler(this.pictureBox37_Click);
            // 
            // lab20
            // 
            this.lab20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab20.Font = new System.Drawing.Font("宋体", 10F);
            this.lab20.Image = ((System.Drawing.Image)(resources.GetObject("lab20.Image")));
            this.lab20.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab20.Location = new System.Drawing.Point(39, 360);
            this.lab20.Name = "lab20";
            this.lab20.Size = new System.Drawing.Size(83, 52);
            this.lab20.TabIndex = 11;
            this.lab20.Text = "客户资料";
            this.lab20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab20.Click += new System.EventHandler(this.lkh_Click);
            // 
            // lab23
            // 
            this.lab23.AutoSize = true;
            this.lab23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab23.Font = new System.Drawing.Font("宋体", 10F);
            this.lab23.Location = new System.Drawing.Point(37, 116);
            this.lab23.Name = "lab23";
            this.lab23.Size = new System.Drawing.Size(91, 14);
            this.lab23.TabIndex = 7;
            this.lab23.Text = "客户商品定价";
            this.lab23.Click += new System.EventHandler(this.pictureBox19_Click);
            // 
            // pictureBox19
            // 
            this.pictureBox19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
            this.pictureBox19.Location = new System.Drawing.Point(42, 29);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(80, 80);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox19.TabIndex = 6;
            this.pictureBox19.TabStop = false;
            this.pictureBox19.Click += new System.EventHandler(this.pictureBox19_Click);
            // 
            // lab26
            // 
            this.lab26.AutoSize = true;
            this.lab26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab26.Font = new System.Drawing.Font("宋体", 10F);
            this.lab26.Location = new System.Drawing.Point(226, 292);
            this.lab26.Name = "lab26";
            this.lab26.Size = new System.Drawing.Size(63, 14);
            this.lab26.TabIndex = 1;
            this.lab26.Text = "客户实销";
            this.lab26.Click += new System.EventHandler(this.pictureBox18_Click);
            // 
            // pictureBox22
            // 
            this.pictureBox22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox22.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox22.Image")));
            this.pictureBox22.Location = new System.Drawing.Point(216, 205);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(80, 80);
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox22.TabIndex = 0;
            this.pictureBox22.TabStop = false;
            this.pictureBox22.Click += new System.EventHandler(this.pictureBox18_Click);
            // 
            // tabjh
            // 
            this.tabjh.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabjh.Controls.Add(this.pjh);
            this.tabjh.Location = new System.Drawing.Point(4, 21);
            this.tabjh.Name = "tabjh";
            this.tabjh.Padding = new System.Windows.Forms.Padding(3);
            this.tabjh.Size = new System.Drawing.Size(597, 434);
            this.tabjh.TabIndex = 2;
            this.tabjh.Text = "tabPage3";
            // 
            // pjh
            // 
            this.pjh.Controls.Add(this.lab45);
            this.pjh.Controls.Add(this.lab46);
            this.pjh.Controls.Add(this.lab30);
            this.pjh.Controls.Add(this.pictureBox31);
            this.pjh.Controls.Add(this.pictureBox30);
            this.pjh.Controls.Add(this.pictureBox29);
            this.pjh.Controls.Add(this.pictureBox28);
            this.pjh.Controls.Add(this.lab11);
            this.pjh.Controls.Add(this.lab12);
            this.pjh.Controls.Add(this.lab13);
            this.pjh.Controls.Add(this.pictureBox11);
            this.pjh.Controls.Add(this.lab14);
            this.pjh.Controls.Add(this.pictureBox12);
            this.pjh.Controls.Add(this.lab15);
            this.pjh.Controls.Add(this.pictureBox13);
            this.pjh.Controls.Add(this.lab16);
            this.pjh.Controls.Add(this.pictureBox14);
            this.pjh.Controls.Add(this.lab17);
            this.pjh.Controls.Add(this.pictureBox15);
            this.pjh.Location = new System.Drawing.Point(4, 7);
            this.pjh.Name = "pjh";
            this.pjh.Size = new System.Drawing.Size(547, 418);
            this.pjh.TabIndex = 4;
            // 
            // lab45
            // 
            this.lab45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab45.Font = new System.Drawing.Font("宋体", 10F);
            this.lab45.Image = ((System.Drawing.Image)(resources.GetObject("lab45.Image")));
            this.lab45.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab45.Location = new System.Drawing.Point(425, 360);
            this.lab45.Name = "lab45";
            this.lab45.Size = new System.Drawing.Size(94, 52);
            this.lab45.TabIndex = 23;
            this.lab45.Text = "供应商对账";
            this.lab45.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab45.Click += new System.EventHandler(this.lab45_Click);
            // 
            // lab46
            // 
            this.lab46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab46.Font = new System.Drawing.Font("宋体", 10F);
            this.lab46.Image = ((System.Drawing.Image)(resources.GetObject("lab46.Image")));
            this.lab46.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab46.Location = new System.Drawing.Point(310, 360);
            this.lab46.Name = "lab46";
            this.lab46.Size = new System.Drawing.Size(109, 52);
            this.lab46.TabIndex = 22;
            this.lab46.Text = "供应商汇总报表";
            this.lab46.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab46.Click += new System.EventHandler(this.lab46_Click);
            // 
            // lab30
            // 
            this.lab30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab30.Font = new System.Drawing.Font("宋体", 10F);
            this.lab30.Image = ((System.Drawing.Image)(resources.GetObject("lab30.Image")));
            this.lab30.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab30.Location = new System.Drawing.Point(211, 360);
            this.lab30.Name = "lab30";
            this.lab30.Size = new System.Drawing.Size(96, 52);
            this.lab30.TabIndex = 19;
            this.lab30.Text = "进货汇总报表";
            this.lab30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab30.Click += new System.EventHandler(this.lab30_Click);
            // 
            // pictureBox31
            // 
            this.pictureBox31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox31.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox31.Image")));
            this.pictureBox31.Location = new System.Drawing.Point(218, 136);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(80, 71);
            this.pictureBox31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox31.TabIndex = 17;
            this.pictureBox31.TabStop = false;
            // 
            // pictureBox30
            // 
            this.pictureBox30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox30.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox30.Image")));
            this.pictureBox30.Location = new System.Drawing.Point(42, 136);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(80, 71);
            this.pictureBox30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox30.TabIndex = 16;
            this.pictureBox30.TabStop = false;
            // 
            // pictureBox29
            // 
            this.pictureBox29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox29.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox29.Image")));
            this.pictureBox29.Location = new System.Drawing.Point(308, 40);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(83, 69);
            this.pictureBox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox29.TabIndex = 15;
            this.pictureBox29.TabStop = false;
            // 
            // pictureBox28
            // 
            this.pictureBox28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox28.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox28.Image")));
            this.pictureBox28.Location = new System.Drawing.Point(128, 40);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(83, 69);
            this.pictureBox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox28.TabIndex = 14;
            this.pictureBox28.TabStop = false;
            // 
            // lab11
            // 
            this.lab11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab11.Font = new System.Drawing.Font("宋体", 10F);
            this.lab11.Image = ((System.Drawing.Image)(resources.GetObject("lab11.Image")));
            this.lab11.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab11.Location = new System.Drawing.Point(122, 360);
            this.lab11.Name = "lab11";
            this.lab11.Size = new System.Drawing.Size(83, 52);
            this.lab11.TabIndex = 11;
            this.lab11.Text = "供应商资料";
            this.lab11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab11.Click += new System.EventHandler(this.lab11_Click);
            // 
            // lab12
            // 
            this.lab12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab12.Font = new System.Drawing.Font("宋体", 10F);
            this.lab12.Image = ((System.Drawing.Image)(resources.GetObject("lab12.Image")));
            this.lab12.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab12.Location = new System.Drawing.Point(33, 360);
            this.lab12.Name = "lab12";
            this.lab12.Size = new System.Drawing.Size(83, 52);
            this.lab12.TabIndex = 10;
            this.lab12.Text = "商品资料";
            this.lab12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab12.Click += new System.EventHandler(this.lsp_Click);
            // 
            // lab13
            // 
            this.lab13.AutoSize = true;
            this.lab13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab13.Font = new System.Drawing.Font("宋体", 10F);
            this.lab13.Location = new System.Drawing.Point(53, 296);
            this.lab13.Name = "lab13";
            this.lab13.Size = new System.Drawing.Size(63, 14);
            this.lab13.TabIndex = 9;
            this.lab13.Text = "订单查询";
            this.lab13.Click += new System.EventHandler(this.pictureBox11_Click);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.Location = new System.Drawing.Point(42, 213);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(80, 80);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox11.TabIndex = 8;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
            // 
            // lab14
            // 
            this.lab14.AutoSize = true;
            this.lab14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab14.Font = new System.Drawing.Font("宋体", 10F);
            this.lab14.Location = new System.Drawing.Point(53, 116);
            this.lab14.Name = "lab14";
            this.lab14.Size = new System.Drawing.Size(63, 14);
            this.lab14.TabIndex = 7;
            this.lab14.Text = "采购订单";
            this.lab14.Click += new System.EventHandler(this.pictureBox12_Click);
            // 
            // pictureBox12
            // 
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new System.Drawing.Point(42, 29);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(80, 80);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox12.TabIndex = 6;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Click += new System.EventHandler(this.pictureBox12_Click);
            // 
            // lab15
            // 
            this.lab15.AutoSize = true;
            this.lab15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab15.Font = new System.Drawing.Font("宋体", 10F);
            this.lab15.Location = new System.Drawing.Point(226, 296);
            this.lab15.Name = "lab15";
            this.lab15.Size = new System.Drawing.Size(63, 14);
            this.lab15.TabIndex = 5;
            this.lab15.Text = "采购退货";
            this.lab15.Click += new System.EventHandler(this.pictureBox13_Click);
            // 
            // pictureBox13
            // 
            this.pictureBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox13.Image")));
            this.pictureBox13.Location = new System.Drawing.Point(218, 213);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(80, 80);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox13.TabIndex = 4;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Click += new System.EventHandler(this.pictureBox13_Click);
            // 
            // lab16
            // 
            this.lab16.AutoSize = true;
            this.lab16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab16.Font = new System.Drawing.Font("宋体", 10F);
            this.lab16.Location = new System.Drawing.Point(221, 115);
            this.lab16.Name = "lab16";
            this.lab16.Size = new System.Drawing.Size(77, 14);
            this.lab16.TabIndex = 3;
            this.lab16.Text = "采购入库单";
            this.lab16.Click += new System.EventHandler(this.pictureBox14_Click);
            // 
            // pictureBox14
            // 
            this.pictureBox14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox14.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox14.Image")));
            this.pictureBox14.Location = new System.Drawing.Point(218, 29);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(80, 80);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox14.TabIndex = 2;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Click += new System.EventHandler(this.pictureBox14_Click);
            // 
            // lab17
            // 
            this.lab17.AutoSize = true;
            this.lab17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab17.Font = new System.Drawing.Font("宋体", 10F);
            this.lab17.Location = new System.Drawing.Point(411, 115);
            this.lab17.Name = "lab17";
            this.lab17.Size = new System.Drawing.Size(49, 14);
            this.lab17.TabIndex = 1;
            this.lab17.Text = "付款单";
            this.lab17.Click += new System.EventHandler(this.pictureBox15_Click);
            // 
            // pictureBox15
            // 
            this.pictureBox15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox15.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox15.Image")));
            this.pictureBox15.Location = new System.Drawing.Point(397, 29);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(76, 80);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox15.TabIndex = 0;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Click += new System.EventHandler(this.pictureBox15_Click);
            // 
            // tabgj
            // 
            this.tabgj.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabgj.Controls.Add(this.panel2);
            this.tabgj.Location = new System.Drawing.Point(4, 21);
            this.tabgj.Name = "tabgj";
            this.tabgj.Size = new System.Drawing.Size(597, 434);
            this.tabgj.TabIndex = 3;
            this.tabgj.Text = "tabPage4";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lab61);
            this.panel2.Controls.Add(this.lab60);
            this.panel2.Controls.Add(this.lab57);
            this.panel2.Controls.Add(this.lab56);
            this.panel2.Controls.Add(this.lab53);
            this.panel2.Controls.Add(this.lab52);
            this.panel2.Controls.Add(this.lab40);
            this.panel2.Controls.Add(this.lab39);
            this.panel2.Controls.Add(this.lab24);
            this.panel2.Location = new System.Drawing.Point(2, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(547, 385);
            this.panel2.TabIndex = 5;
            // 
            // lab61
            // 
            this.lab61.AutoSize = true;
            this.lab61.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab61.Font = new System.Drawing.Font("宋体", 10F);
            this.lab61.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab61.Location = new System.Drawing.Point(408, 334);
            this.lab61.Name = "lab61";
            this.lab61.Size = new System.Drawing.Size(91, 14);
            this.lab61.TabIndex = 18;
            this.lab61.Text = "测试条码打印";
            this.lab61.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab61.Visible = false;
            this.lab61.Click += new System.EventHandler(this.lab61_Click);
            // 
            // lab60
            // 
            this.lab60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab60.Font = new System.Drawing.Font("宋体", 10F);
            this.lab60.Image = ((System.Drawing.Image)(resources.GetObject("lab60.Image")));
            this.lab60.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab60.Location = new System.Drawing.Point(162, 185);
            this.lab60.Name = "lab60";
            this.lab60.Size = new System.Drawing.Size(104, 52);
            this.lab60.TabIndex = 17;
            this.lab60.Text = "销售导入";
            this.lab60.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab60.Click += new System.EventHandler(this.lab60_Click);
            // 
            // lab57
            // 
            this.lab57.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab57.Font = new System.Drawing.Font("宋体", 10F);
            this.lab57.Image = ((System.Drawing.Image)(resources.GetObject("lab57.Image")));
            this.lab57.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab57.Location = new System.Drawing.Point(36, 185);
            this.lab57.Name = "lab57";
            this.lab57.Size = new System.Drawing.Size(104, 52);
            this.lab57.TabIndex = 16;
            this.lab57.Text = "门店库存计算";
            this.lab57.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab57.Click += new System.EventHandler(this.lab57_Click);
            // 
            // lab56
            // 
            this.lab56.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab56.Font = new System.Drawing.Font("宋体", 10F);
            this.lab56.Image = ((System.Drawing.Image)(resources.GetObject("lab56.Image")));
            this.lab56.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab56.Location = new System.Drawing.Point(293, 101);
            this.lab56.Name = "lab56";
            this.lab56.Size = new System.Drawing.Size(69, 52);
            this.lab56.TabIndex = 15;
            this.lab56.Text = "执行命令";
            this.lab56.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab56.Click += new System.EventHandler(this.lab56_Click);
            // 
            // lab53
            // 
            this.lab53.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab53.Font = new System.Drawing.Font("宋体", 10F);
            this.lab53.Image = ((System.Drawing.Image)(resources.GetObject("lab53.Image")));
            this.lab53.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab53.Location = new System.Drawing.Point(162, 101);
            this.lab53.Name = "lab53";
            this.lab53.Size = new System.Drawing.Size(104, 52);
            this.lab53.TabIndex = 14;
            this.lab53.Text = "供应商计算";
            this.lab53.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab53.Click += new System.EventHandler(this.lab53_Click);
            // 
            // lab52
            // 
            this.lab52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab52.Font = new System.Drawing.Font("宋体", 10F);
            this.lab52.Image = ((System.Drawing.Image)(resources.GetObject("lab52.Image")));
            this.lab52.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab52.Location = new System.Drawing.Point(36, 101);
            this.lab52.Name = "lab52";
            this.lab52.Size = new System.Drawing.Size(104, 52);
            this.lab52.TabIndex = 13;
            this.lab52.Text = "客户重新计算";
            this.lab52.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab52.Click += new System.EventHandler(this.lab52_Click);
            // 
            // lab40
            // 
            this.lab40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab40.Font = new System.Drawing.Font("宋体", 10F);
            this.lab40.Image = ((System.Drawing.Image)(resources.GetObject("lab40.Image")));
            this.lab40.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab40.Location = new System.Drawing.Point(162, 22);
            this.lab40.Name = "lab40";
            this.lab40.Size = new System.Drawing.Size(104, 52);
            this.lab40.TabIndex = 12;
            this.lab40.Text = "账户重新计算";
            this.lab40.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab40.Click += new System.EventHandler(this.lab40_Click);
            // 
            // lab39
            // 
            this.lab39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab39.Font = new System.Drawing.Font("宋体", 10F);
            this.lab39.Image = ((System.Drawing.Image)(resources.GetObject("lab39.Image")));
            this.lab39.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab39.Location = new System.Drawing.Point(292, 22);
            this.lab39.Name = "lab39";
            this.lab39.Size = new System.Drawing.Size(70, 52);
            this.lab39.TabIndex = 11;
            this.lab39.Text = "高级设置";
            this.lab39.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab39.Click += new System.EventHandler(this.lab39_Click);
            // 
            // lab24
            // 
            this.lab24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab24.Font = new System.Drawing.Font("宋体", 10F);
            this.lab24.Image = ((System.Drawing.Image)(resources.GetObject("lab24.Image")));
            this.lab24.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab24.Location = new System.Drawing.Point(36, 22);
            this.lab24.Name = "lab24";
            this.lab24.Size = new System.Drawing.Size(104, 52);
            this.lab24.TabIndex = 10;
            this.lab24.Text = "库存重新计算";
            this.lab24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab24.Click += new System.EventHandler(this.lab24_Click);
            // 
            // tabkc
            // 
            this.tabkc.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabkc.Controls.Add(this.panel3);
            this.tabkc.Location = new System.Drawing.Point(4, 21);
            this.tabkc.Name = "tabkc";
            this.tabkc.Size = new System.Drawing.Size(597, 434);
            this.tabkc.TabIndex = 4;
            this.tabkc.Text = "tabPage5";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lab55);
            this.panel3.Controls.Add(this.lab51);
            this.panel3.Controls.Add(this.pictureBox35);
            this.panel3.Controls.Add(this.lab49);
            this.panel3.Controls.Add(this.lab50);
            this.panel3.Controls.Add(this.lab31);
            this.panel3.Controls.Add(this.lab33);
            this.panel3.Controls.Add(this.lab34);
            this.panel3.Controls.Add(this.pictureBox23);
            this.panel3.Controls.Add(this.lab35);
            this.panel3.Controls.Add(this.pictureBox25);
            this.panel3.Location = new System.Drawing.Point(2, 7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(547, 418);
            this.panel3.TabIndex = 5;
            // 
            // lab55
            // 
            this.lab55.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab55.Font = new System.Drawing.Font("宋体", 10F);
            this.lab55.Image = ((System.Drawing.Image)(resources.GetObject("lab55.Image")));
            this.lab55.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab55.Location = new System.Drawing.Point(390, 360);
            this.lab55.Name = "lab55";
            this.lab55.Size = new System.Drawing.Size(95, 52);
            this.lab55.TabIndex = 31;
            this.lab55.Text = "成本明细查询";
            this.lab55.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab55.Click += new System.EventHandler(this.lab55_Click);
            // 
            // lab51
            // 
            this.lab51.AutoSize = true;
            this.lab51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab51.Font = new System.Drawing.Font("宋体", 10F);
            this.lab51.Location = new System.Drawing.Point(347, 115);
            this.lab51.Name = "lab51";
            this.lab51.Size = new System.Drawing.Size(63, 14);
            this.lab51.TabIndex = 30;
            this.lab51.Text = "仓库盘点";
            // 
            // pictureBox35
            // 
            this.pictureBox35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox35.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox35.Image")));
            this.pictureBox35.Location = new System.Drawing.Point(338, 29);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(80, 80);
            this.pictureBox35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox35.TabIndex = 29;
            this.pictureBox35.TabStop = false;
            this.pictureBox35.Click += new System.EventHandler(this.pictureBox35_Click);
            // 
            // lab49
            // 
            this.lab49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab49.Font = new System.Drawing.Font("宋体", 10F);
            this.lab49.Image = ((System.Drawing.Image)(resources.GetObject("lab49.Image")));
            this.lab49.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab49.Location = new System.Drawing.Point(289, 360);
            this.lab49.Name = "lab49";
            this.lab49.Size = new System.Drawing.Size(95, 52);
            this.lab49.TabIndex = 28;
            this.lab49.Text = "库存明细查询";
            this.lab49.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab49.Click += new System.EventHandler(this.lab49_Click);
            // 
            // lab50
            // 
            this.lab50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab50.Font = new System.Drawing.Font("宋体", 10F);
            this.lab50.Image = ((System.Drawing.Image)(resources.GetObject("lab50.Image")));
            this.lab50.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab50.Location = new System.Drawing.Point(190, 360);
            this.lab50.Name = "lab50";
            this.lab50.Size = new System.Drawing.Size(93, 52);
            this.lab50.TabIndex = 27;
            this.lab50.Text = "库存汇总报表";
            this.lab50.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab50.Click += new System.EventHandler(this.lab50_Click);
            // 
            // lab31
            // 
            this.lab31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab31.Font = new System.Drawing.Font("宋体", 10F);
            this.lab31.Image = ((System.Drawing.Image)(resources.GetObject("lab31.Image")));
            this.lab31.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab31.Location = new System.Drawing.Point(119, 360);
            this.lab31.Name = "lab31";
            this.lab31.Size = new System.Drawing.Size(65, 52);
            this.lab31.TabIndex = 12;
            this.lab31.Text = "仓库资料";
            this.lab31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab31.Click += new System.EventHandler(this.lab31_Click);
            // 
            // lab33
            // 
            this.lab33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab33.Font = new System.Drawing.Font("宋体", 10F);
            this.lab33.Image = ((System.Drawing.Image)(resources.GetObject("lab33.Image")));
            this.lab33.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab33.Location = new System.Drawing.Point(39, 360);
            this.lab33.Name = "lab33";
            this.lab33.Size = new System.Drawing.Size(74, 52);
            this.lab33.TabIndex = 10;
            this.lab33.Text = "商品资料";
            this.lab33.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab33.Click += new System.EventHandler(this.lsp_Click);
            // 
            // lab34
            // 
            this.lab34.AutoSize = true;
            this.lab34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab34.Font = new System.Drawing.Font("宋体", 10F);
            this.lab34.Location = new System.Drawing.Point(198, 115);
            this.lab34.Name = "lab34";
            this.lab34.Size = new System.Drawing.Size(63, 14);
            this.lab34.TabIndex = 9;
            this.lab34.Text = "仓库损益";
            this.lab34.Click += new System.EventHandler(this.pictureBox23_Click);
            // 
            // pictureBox23
            // 
            this.pictureBox23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox23.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox23.Image")));
            this.pictureBox23.Location = new System.Drawing.Point(189, 29);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(80, 80);
            this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox23.TabIndex = 8;
            this.pictureBox23.TabStop = false;
            this.pictureBox23.Click += new System.EventHandler(this.pictureBox23_Click);
            // 
            // lab35
            // 
            this.lab35.AutoSize = true;
            this.lab35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab35.Font = new System.Drawing.Font("宋体", 10F);
            this.lab35.Location = new System.Drawing.Point(50, 115);
            this.lab35.Name = "lab35";
            this.lab35.Size = new System.Drawing.Size(63, 14);
            this.lab35.TabIndex = 7;
            this.lab35.Text = "仓库调拨";
            this.lab35.Click += new System.EventHandler(this.pictureBox25_Click);
            // 
            // pictureBox25
            // 
            this.pictureBox25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox25.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox25.Image")));
            this.pictureBox25.Location = new System.Drawing.Point(42, 29);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(80, 80);
            this.pictureBox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox25.TabIndex = 6;
            this.pictureBox25.TabStop = false;
            this.pictureBox25.Click += new System.EventHandler(this.pictureBox25_Click);
            // 
            // tabxt
            // 
            this.tabxt.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabxt.Controls.Add(this.pxt);
            this.tabxt.Location = new System.Drawing.Point(4, 21);
            this.tabxt.Name = "tabxt";
            this.tabxt.Size = new System.Drawing.Size(597, 434);
            this.tabxt.TabIndex = 5;
            this.tabxt.Text = "tabPage6";
            // 
            // pxt
            // 
            this.pxt.Controls.Add(this.lab59);
            this.pxt.Controls.Add(this.pictureBox39);
            this.pxt.Controls.Add(this.lab5);
            this.pxt.Controls.Add(this.pictureBox5);
            this.pxt.Controls.Add(this.lab4);
            this.pxt.Controls.Add(this.pictureBox2);
            this.pxt.Controls.Add(this.lab3);
            this.pxt.Controls.Add(this.pictureBox4);
            this.pxt.Controls.Add(this.lab2);
            this.pxt.Controls.Add(this.pictureBox3);
            this.pxt.Controls.Add(this.lab1);
            this.pxt.Controls.Add(this.pictureBox1);
            this.pxt.Location = new System.Drawing.Point(5, 4);
            this.pxt.Name = "pxt";
            this.pxt.Size = new System.Drawing.Size(514, 400);
            this.pxt.TabIndex = 2;
            // 
            // lab59
            // 
            this.lab59.AutoSize = true;
            this.lab59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab59.Font = new System.Drawing.Font("宋体", 10F);
            this.lab59.Location = new System.Drawing.Point(202, 255);
            this.lab59.Name = "lab59";
            this.lab59.Size = new System.Drawing.Size(63, 14);
            this.lab59.TabIndex = 11;
            this.lab59.Text = "数据同步";
            this.lab59.Click += new System.EventHandler(this.pictureBox39_Click);
            // 
            // pictureBox39
            // 
            this.pictureBox39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox39.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox39.Image")));
            this.pictureBox39.Location = new System.Drawing.Point(194, 169);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new System.Drawing.Size(80, 80);
            this.pictureBox39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox39.TabIndex = 10;
            this.pictureBox39.TabStop = false;
            this.pictureBox39.Click += new System.EventHandler(this.pictureBox39_Click);
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab5.Font = new System.Drawing.Font("宋体", 10F);
            this.lab5.Location = new System.Drawing.Point(51, 255);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(63, 14);
            this.lab5.TabIndex = 9;
            this.lab5.Text = "数据备份";
            this.lab5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(42, 169);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(80, 80);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 8;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab4.Font = new System.Drawing.Font("宋体", 10F);
            this.lab4.Location = new System.Drawing.Point(358, 256);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(63, 14);
            this.lab4.TabIndex = 7;
            this.lab4.Text = "系统设置";
            this.lab4.Click += new System.EventHandler(this.lab4_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(349, 169);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(80, 80);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab3.Font = new System.Drawing.Font("宋体", 10F);
            this.lab3.Location = new System.Drawing.Point(201, 115);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(63, 14);
            this.lab3.TabIndex = 5;
            this.lab3.Text = "设置密码";
            this.lab3.Click += new System.EventHandler(this.lab3_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(194, 29);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(80, 80);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 4;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab2.Font = new System.Drawing.Font("宋体", 10F);
            this.lab2.Location = new System.Drawing.Point(44, 115);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(77, 14);
            this.lab2.TabIndex = 3;
            this.lab2.Text = "更换操作员";
            this.lab2.Click += new System.EventHandler(this.lab2_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(42, 29);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(80, 80);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab1.Font = new System.Drawing.Font("宋体", 10F);
            this.lab1.Location = new System.Drawing.Point(358, 116);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(63, 14);
            this.lab1.TabIndex = 1;
            this.lab1.Text = "设置权限";
            this.lab1.Click += new System.EventHandler(this.lab1_Click);
            // 
            // tabsz
            // 
            this.tabsz.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabsz.Controls.Add(this.panel4);
            this.tabsz.Location = new System.Drawing.Point(4, 21);
            this.tabsz.Name = "tabsz";
            this.tabsz.Size = new System.Drawing.Size(597, 434);
            this.tabsz.TabIndex = 6;
            this.tabsz.Text = "tabPage7";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lab28);
            this.panel4.Controls.Add(this.pictureBox34);
            this.panel4.Controls.Add(this.lab29);
            this.panel4.Controls.Add(this.pictureBox20);
            this.panel4.Controls.Add(this.pictureBox21);
            this.panel4.Controls.Add(this.pictureBox24);
            this.panel4.Controls.Add(this.pictureBox7);
            this.panel4.Controls.Add(this.lab27);
            this.panel4.Controls.Add(this.lab25);
            this.panel4.Controls.Add(this.lab22);
            this.panel4.Controls.Add(this.lab32);
            this.panel4.Controls.Add(this.lab36);
            this.panel4.Controls.Add(this.lab37);
            this.panel4.Controls.Add(this.pictureBox26);
            this.panel4.Controls.Add(this.lab38);
            this.panel4.Controls.Add(this.pictureBox27);
            this.panel4.Location = new System.Drawing.Point(2, 7);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(547, 418);
            this.panel4.TabIndex = 6;
            // 
            // lab28
            // 
            this.lab28.AutoSize = true;
            this.lab28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab28.Font = new System.Drawing.Font("宋体", 10F);
            this.lab28.Location = new System.Drawing.Point(250, 115);
            this.lab28.Name = "lab28";
            this.lab28.Size = new System.Drawing.Size(77, 14);
            this.lab28.TabIndex = 26;
            this.lab28.Text = "银行存取款";
            this.lab28.Click += new System.EventHandler(this.pictureBox24_Click_1);
            // 
            // pictureBox34
            // 
            this.pictureBox34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox34.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox34.Image")));
            this.pictureBox34.Location = new System.Drawing.Point(132, 28);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(89, 74);
            this.pictureBox34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox34.TabIndex = 30;
            this.pictureBox34.TabStop = false;
            // 
            // lab29
            // 
            this.lab29.AutoSize = true;
            this.lab29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab29.Font = new System.Drawing.Font("宋体", 10F);
            this.lab29.Location = new System.Drawing.Point(252, 298);
            this.lab29.Name = "lab29";
            this.lab29.Size = new System.Drawing.Size(77, 14);
            this.lab29.TabIndex = 29;
            this.lab29.Text = "存取款查询";
            this.lab29.Click += new System.EventHandler(this.pictureBox21_Click_1);
            // 
            // pictureBox20
            // 
            this.pictureBox20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox20.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20.Image")));
            this.pictureBox20.Location = new System.Drawing.Point(248, 138);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(80, 71);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox20.TabIndex = 28;
            this.pictureBox20.TabStop = false;
            // 
            // pictureBox21
            // 
            this.pictureBox21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox21.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox21.Image")));
            this.pictureBox21.Location = new System.Drawing.Point(250, 212);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(80, 80);
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox21.TabIndex = 27;
            this.pictureBox21.TabStop = false;
            this.pictureBox21.Click += new System.EventHandler(this.pictureBox21_Click_1);
            // 
            // pictureBox24
            // 
            this.pictureBox24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox24.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox24.Image")));
            this.pictureBox24.Location = new System.Drawing.Point(232, 6);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(116, 127);
            this.pictureBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox24.TabIndex = 25;
            this.pictureBox24.TabStop = false;
            this.pictureBox24.Click += new System.EventHandler(this.pictureBox24_Click_1);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(42, 138);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(80, 71);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 24;
            this.pictureBox7.TabStop = false;
            // 
            // lab27
            // 
            this.lab27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab27.Font = new System.Drawing.Font("宋体", 10F);
            this.lab27.Image = ((System.Drawing.Image)(resources.GetObject("lab27.Image")));
            this.lab27.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab27.Location = new System.Drawing.Point(390, 360);
            this.lab27.Name = "lab27";
            this.lab27.Size = new System.Drawing.Size(100, 52);
            this.lab27.TabIndex = 23;
            this.lab27.Text = "日记账明细表";
            this.lab27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab27.Click += new System.EventHandler(this.lab27_Click);
            // 
            // lab25
            // 
            this.lab25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab25.Font = new System.Drawing.Font("宋体", 10F);
            this.lab25.Image = ((System.Drawing.Image)(resources.GetObject("lab25.Image")));
            this.lab25.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab25.Location = new System.Drawing.Point(291, 360);
            this.lab25.Name = "lab25";
            this.lab25.Size = new System.Drawing.Size(93, 52);
            this.lab25.TabIndex = 22;
            this.lab25.Text = "日记账汇总表";
            this.lab25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab25.Click += new System.EventHandler(this.lab25_Click);
            // 
            // lab22
            // 
            this.lab22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab22.Font = new System.Drawing.Font("宋体", 10F);
            this.lab22.Image = ((System.Drawing.Image)(resources.GetObject("lab22.Image")));
            this.lab22.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab22.Location = new System.Drawing.Point(202, 360);
            this.lab22.Name = "lab22";
            this.lab22.Size = new System.Drawing.Size(83, 52);
            this.lab22.TabIndex = 21;
            this.lab22.Text = "汇总报表";
            this.lab22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab22.Click += new System.EventHandler(this.lab22_Click);
            // 
            // lab32
            // 
            this.lab32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab32.Font = new System.Drawing.Font("宋体", 10F);
            this.lab32.Image = ((System.Drawing.Image)(resources.GetObject("lab32.Image")));
            this.lab32.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab32.Location = new System.Drawing.Point(117, 360);
            this.lab32.Name = "lab32";
            this.lab32.Size = new System.Drawing.Size(79, 52);
            this.lab32.TabIndex = 11;
            this.lab32.Text = "账户资料";
            this.lab32.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab32.Click += new System.EventHandler(this.lab32_Click);
            // 
            // lab36
            // 
            this.lab36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab36.Font = new System.Drawing.Font("宋体", 10F);
            this.lab36.Image = ((System.Drawing.Image)(resources.GetObject("lab36.Image")));
            this.lab36.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab36.Location = new System.Drawing.Point(33, 360);
            this.lab36.Name = "lab36";
            this.lab36.Size = new System.Drawing.Size(83, 52);
            this.lab36.TabIndex = 10;
            this.lab36.Text = "收支资料";
            this.lab36.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lab36.Click += new System.EventHandler(this.lab36_Click);
            // 
            // lab37
            // 
            this.lab37.AutoSize = true;
            this.lab37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab37.Font = new System.Drawing.Font("宋体", 10F);
            this.lab37.Location = new System.Drawing.Point(51, 298);
            this.lab37.Name = "lab37";
            this.lab37.Size = new System.Drawing.Size(63, 14);
            this.lab37.TabIndex = 9;
            this.lab37.Text = "收支查询";
            this.lab37.Click += new System.EventHandler(this.pictureBox26_Click);
            // 
            // pictureBox26
            // 
            this.pictureBox26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox26.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox26.Image")));
            this.pictureBox26.Location = new System.Drawing.Point(43, 212);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(80, 80);
            this.pictureBox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox26.TabIndex = 8;
            this.pictureBox26.TabStop = false;
            this.pictureBox26.Click += new System.EventHandler(this.pictureBox26_Click);
            // 
            // lab38
            // 
            this.lab38.AutoSize = true;
            this.lab38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab38.Font = new System.Drawing.Font("宋体", 10F);
            this.lab38.Location = new System.Drawing.Point(53, 116);
            this.lab38.Name = "lab38";
            this.lab38.Size = new System.Drawing.Size(63, 14);
            this.lab38.TabIndex = 7;
            this.lab38.Text = "收支录入";
            this.lab38.Click += new System.EventHandler(this.pictureBox27_Click);
            // 
            // pictureBox27
            // 
            this.pictureBox27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox27.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox27.Image")));
            this.pictureBox27.Location = new System.Drawing.Point(42, 29);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(80, 80);
            this.pictureBox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox27.TabIndex = 6;
            this.pictureBox27.TabStop = false;
            this.pictureBox27.Click += new System.EventHandler(this.pictureBox27_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Location = new System.Drawing.Point(4, 21);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(597, 434);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // Form_dh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(761, 420);
            this.Controls.Add(this.s);
            this.Controls.Add(this.t1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_dh";
            this.Opacity = 0.8D;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "导航菜单";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_dh_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.t1.ResumeLayout(false);
            this.t1.PerformLayout();
            this.s.Panel1.ResumeLayout(false);
            this.s.ResumeLayout(false);
            this.taball.ResumeLayout(false);
            this.tabxs.ResumeLayout(false);
            this.pxs.ResumeLayout(false);
            this.pxs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.tabkh.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            this.tabjh.ResumeLayout(false);
            this.pjh.ResumeLayout(false);
            this.pjh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            this.tabgj.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabkc.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            this.tabxt.ResumeLayout(false);
            this.pxt.ResumeLayout(false);
            this.pxt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabsz.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripButton tjh;
        private System.Windows.Forms.ToolStripButton tkc;
        private System.Windows.Forms.ToolStripButton tsz;
        private System.Windows.Forms.ToolStripButton txt;
        private System.Windows.Forms.SplitContainer s;
        private System.Windows.Forms.Panel pxt;
        private lab lab1;
        private lab lab3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private lab lab2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private lab lab5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private lab lab4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel pxs;
        private lab lab6;
        private System.Windows.Forms.PictureBox pictureBox6;
        private lab lab8;
        private System.Windows.Forms.PictureBox pictureBox8;
        private lab lab9;
        private System.Windows.Forms.PictureBox pictureBox9;
        private lab lab10;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.TabControl taball;
        private System.Windows.Forms.TabPage tabxs;
        private System.Windows.Forms.TabPage tabkh;
        private System.Windows.Forms.TabPage tabjh;
        private System.Windows.Forms.TabPage tabgj;
        private System.Windows.Forms.TabPage tabkc;
        private System.Windows.Forms.TabPage tabxt;
        private System.Windows.Forms.TabPage tabsz;
        private System.Windows.Forms.TabPage tabPage8;
        private lab lsp;
        private lab lkh;
        private System.Windows.Forms.Panel pjh;
        private lab lab11;
        private lab lab12;
        private lab lab13;
        private System.Windows.Forms.PictureBox pictureBox11;
        private lab lab14;
        private System.Windows.Forms.PictureBox pictureBox12;
        private lab lab15;
        private System.Windows.Forms.PictureBox pictureBox13;
        private lab lab16;
        private System.Windows.Forms.PictureBox pictureBox14;
        private lab lab17;
        private System.Windows.Forms.PictureBox pictureBox15;
        private lab lab18;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Panel panel1;
        private lab lab21;
        private System.Windows.Forms.PictureBox pictureBox18;
        private lab lab20;
        private lab lab23;
        private System.Windows.Forms.PictureBox pictureBox19;
        private lab lab26;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.ToolStripButton txs;
        private System.Windows.Forms.Panel panel2;
        private lab lab24;
        private System.Windows.Forms.Panel panel3;
        private lab lab31;
        private lab lab33;
        private lab lab34;
        private System.Windows.Forms.PictureBox pictureBox23;
        private lab lab35;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.PictureBox pictureBox33;
        private lab lab30;
        private lab lab7;
        public System.Windows.Forms.ToolStripButton tgj;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.PictureBox pictureBox21;
        private lab lab28;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.PictureBox pictureBox7;
        private lab lab27;
        private lab lab25;
        private lab lab22;
        private lab lab32;
        private lab lab36;
        private lab lab37;
        private System.Windows.Forms.PictureBox pictureBox26;
        private lab lab38;
        private System.Windows.Forms.PictureBox pictureBox27;
        private lab lab29;
        private System.Windows.Forms.PictureBox pictureBox34;
        private lab lab39;
        private lab lab40;
        private lab lab41;
        private lab lab42;
        private lab lab43;
        private lab lab44;
        private lab lab45;
        private lab lab46;
        private lab lab47;
        private lab lab48;
        private System.Windows.Forms.PictureBox pictureBox37;
        private lab lab19;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox pictureBox36;
        private lab lab49;
        private lab lab50;
        private lab lab51;
        private System.Windows.Forms.PictureBox pictureBox35;
        private lab lab52;
        private lab lab53;
        private lab lab54;
        private System.Windows.Forms.PictureBox pictureBox38;
        private lab lab55;
        private lab lab56;
        private lab lab57;
        private lab lab58;
        private lab lab59;
        private System.Windows.Forms.PictureBox pictureBox39;
        private lab lab60;
        private lab lab61;
        private lab lab62;
        public System.Windows.Forms.ToolStripButton tkh;
        public System.Windows.Forms.ToolStrip t1;
    }
}
