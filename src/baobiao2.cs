/*
 * Two dialogs sit in this file. set_jj checks a permission, then queries goods whose highest or
 * lowest receipt unit price in a date range differs from their stored purchase price. The user
 * ticks rows, and the stored price is overwritten with that receipt price, one update per row.
 * setspzt edits a status string, one character per check box. It exchanges that string with its
 * caller through lf.temp and reports save (1) or abandon (0) through lf.edit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;



namespace caltalia {	//进价调整
    public class set_jj : myform{    	
    	private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DateTimePicker d1;
		private System.Windows.Forms.DateTimePicker d2;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private tree tree1;
        private scc sc1;
		private System.Windows.Forms.ContextMenuStrip m;
		private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 复制选定行ToolStripMenuItem;
		private dg dg1;
		private System.Windows.Forms.DataGridViewTextBoxColumn 编号;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripButton bcx;
		private System.Windows.Forms.ToolStripDropDownButton cz;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private but but1;
		private System.Windows.Forms.ToolStripMenuItem 全部选择ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem 全部取消ToolStripMenuItem;
        /// <summary>
        /// False makes dgcx use each good's highest receipt price. True makes it use the lowest.
        /// </summary>
        private bool minis=false;
        public set_jj() {
            string qx="进价查看";
            // The constructor returns before InitializeComponent, so no controls exist. ok=false
            // tells the caller not to use the form.
            if(!lf.czqx.Contains(qx)&&!lf.czqx.Contains("所有")){
                MessageBox.Show("没有 ["+qx+"] 的权限,无法进行操作!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
                ok=false;
                return;
            }
            InitializeComponent();
            // d1 starts 61 days before d2's initial value, and dgcx then loads that range.
            d1.Value=d2.Value.AddDays(-61);
            dgcx();
        }
        
        protected override void Dispose(bool disposing){
        if(disposing&&components!=null){
            components.Dispose();}
        base.Dispose(disposing);
        }
        
        void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(set_jj));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.d1 = new System.Windows.Forms.DateTimePicker();
			this.d2 = new System.Windows.Forms.DateTimePicker();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.tree1 = new caltalia.tree();
			this.but1 = new caltalia.but();
			this.dg1 = new caltalia.dg();
			this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.m = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.全部选择ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.全部取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.复制选定行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sc1 = new caltalia.scc();
			this.cz = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.bcx = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
			this.m.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// d1
			// 
			this.d1.Location = new System.Drawing.Point(41, 3);
			this.d1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
			this.d1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.d1.Name = "d1";
			this.d1.Size = new System.Drawing.Size(107, 21);
			this.d1.TabIndex = 5;
			this.d1.TabStop = false;
			this.d1.Value = new System.DateTime(2008, 8, 1, 0, 0, 0, 0);
			// 
			// d2
			// 
			this.d2.Location = new System.Drawing.Point(187, 3);
			this.d2.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
			this.d2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.d2.Name = "d2";
			this.d2.Size = new System.Drawing.Size(108, 21);
			this.d2.TabIndex = 6;
			this.d2.TabStop = false;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer2.Location = new System.Drawing.Point(3, 29);
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.tree1);
			this.splitContainer2.Panel1Collapsed = true;
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.but1);
			this.splitContainer2.Panel2.Controls.Add(this.dg1);
			this.splitContainer2.Panel2.Controls.Add(this.sc1);
			this.splitContainer2.Size = new System.Drawing.Size(787, 396);
			this.splitContainer2.SplitterDistance = 120;
			this.splitContainer2.SplitterWidth = 2;
			this.splitContainer2.TabIndex = 0;
			// 
			// tree1
			// 
			this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tree1.Location = new System.Drawing.Point(0, 0);
			this.tree1.Name = "tree1";
			this.tree1.Size = new System.Drawing.Size(118, 98);
			this.tree1.TabIndex = 2;
			this.tree1.TabStop = false;
			// 
			// but1
			// 
			this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.but1.Font = new System.Drawing.Font("宋体", 10F);
			this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
			this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.but1.Location = new System.Drawing.Point(691, 366);
			this.but1.Name = "but1";
			this.but1.Size = new System.Drawing.Size(92, 26);
			this.but1.TabIndex = 4;
			this.but1.Text = "进行调价";
			this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.but1.UseVisualStyleBackColor = true;
			this.but1.Click += new System.EventHandler(this.but1_Click);
			// 
			// dg1
			// 
			this.dg1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
			this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(192)))), ((int)(((byte)(160)))));
			dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.编号});
			this.dg1.ContextMenuStrip = this.m;
			this.dg1.Location = new System.Drawing.Point(1, 0);
			this.dg1.Name = "dg1";
			this.dg1.RowTemplate.Height = 20;
			this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dg1.Size = new System.Drawing.Size(785, 364);
			this.dg1.TabIndex = 1;
			this.dg1.测试属性 = false;
			this.dg1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dg1_DataError);
			// 
			// 编号
			// 
			this.编号.DataPropertyName = "编号";
			this.编号.HeaderText = "编号";
			this.编号.Name = "编号";
			this.编号.ReadOnly = true;
			this.编号.Visible = false;
			// 
			// m
			// 
			this.m.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全部选择ToolStripMenuItem,
            this.全部取消ToolStripMenuItem,
            this.toolStripSeparator1,
            this.导出ExcelToolStripMenuItem,
            this.复制选定行ToolStripMenuItem});
			this.m.Name = "mcgrk";
			this.m.Size = new System.Drawing.Size(173, 98);
			// 
			// 全部选择ToolStripMenuItem
			// 
			this.全部选择ToolStripMenuItem.Name = "全部选择ToolStripMenuItem";
			this.全部选择ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.全部选择ToolStripMenuItem.Text = "全部选择";
			this.全部选择ToolStripMenuItem.Click += new System.EventHandler(this.全部选择ToolStripMenuItem_Click);
			// 
			// 全部取消ToolStripMenuItem
			// 
			this.全部取消ToolStripMenuItem.Name = "全部取消ToolStripMenuItem";
			this.全部取消ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.全部取消ToolStripMenuItem.Text = "全部取消";
			this.全部取消ToolStripMenuItem.Click += new System.EventHandler(this.全部取消ToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
			// 
			// 导出ExcelToolStripMenuItem
			// 
			this.导出ExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导出ExcelToolStripMenuItem.Image")));
			this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
			this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.导出ExcelToolStripMenuItem.Text = "导出Excel";
			this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
			// 
			// 复制选定行ToolStripMenuItem
			// 
			this.复制选定行ToolStripMenuItem.Name = "复制选定行ToolStripMenuItem";
			this.复制选定行ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.复制选定行ToolStripMenuItem.Text = "复制(&C)    Ctrl+C";
			this.复制选定行ToolStripMenuItem.Click += new System.EventHandler(this.复制选定行ToolStripMenuItem_Click);
			// 
			// sc1
			// 
			this.sc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.sc1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.sc1.Location = new System.Drawing.Point(2, 368);
			this.sc1.Name = "sc1";
			this.sc1.Size = new System.Drawing.Size(595, 21);
			this.sc1.TabIndex = 3;
			// 
			// cz
			// 
			this.cz.Image = ((System.Drawing.Image)(resources.GetObject("cz.Image")));
			this.cz.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cz.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
			this.cz.Name = "cz";
			this.cz.Size = new System.Drawing.Size(58, 25);
			this.cz.Text = "功能";
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.bcx,
            this.toolStripButton1,
            this.cz});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(792, 28);
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(29, 25);
			this.toolStripLabel1.Text = "开始";
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Padding = new System.Windows.Forms.Padding(230, 0, 0, 0);
			this.toolStripLabel2.Size = new System.Drawing.Size(259, 25);
			this.toolStripLabel2.Text = "结束";
			// 
			// bcx
			// 
			this.bcx.Image = ((System.Drawing.Image)(resources.GetObject("bcx.Image")));
			this.bcx.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bcx.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
			this.bcx.Name = "bcx";
			this.bcx.Size = new System.Drawing.Size(97, 25);
			this.bcx.Text = "提取最高进价";
			this.bcx.Click += new System.EventHandler(this.bcx_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(81, 25);
			this.toolStripButton1.Text = "提取最低进价";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// set_jj
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(792, 426);
			this.Controls.Add(this.splitContainer2);
			this.Controls.Add(this.d2);
			this.Controls.Add(this.d1);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(800, 450);
			this.Name = "set_jj";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "进价调整";
			this.Load += new System.EventHandler(this.set_jj_Load);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
			this.m.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);

        }
        /// <summary>
        /// Passing the grid to the excelout constructor is the whole export. An empty grid has no
        /// current cell and does nothing.
        /// </summary>
        void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e){
            if(dg1.CurrentCell==null){return;}
            excelout f=new excelout(dg1,"进价对比分析");
        }
        void 复制选定行ToolStripMenuItem_Click(object sender, EventArgs e){
            if(dg1.CurrentCell==null){return;}
            // The second argument keeps the copied text on the clipboard after the program exits.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(),true);
        }
        /// <summary>
        /// The query joins receipt headers (rkd) to their lines (rkdmx) and goods (spb), grouping
        /// per good. HAVING keeps only goods whose max(dj) is above 0 and differs from spb.jj. 是否调价
        /// starts as bit 0, giving an unticked, editable check column. On failure, ok is set and
        /// false is returned.
        /// </summary>
        bool dgcx(){
        dg1.Focus();
	        	string sql=
	        		" select spb.lb as 类别,spb.tm as 条码,spb.hh as 品名,spb.mc as 别名,dw as 单位,"
	        		+" convert(float,jj) as 系统进价,convert(float,max(dj)) as 实际进价,"
	        		+" convert(bit,0) as 是否调价,spb.bh as 编号 "
                    + " from rkd inner join rkdmx on rkd.bh=rkdmx.bh inner join spb on rkdmx.hh=spb.bh "
                    +" where 日期限制 group by spb.bh,spb.hh,spb.jj,lb,spb.tm,spb.dw,spb.mc "
                    +" having max(dj)<>spb.jj and max(dj)>0"
                    ;
                    // The dates go into the SQL as text in the current culture's short date
                    // format, and both bounds are inclusive.
                    sql=sql.Replace("日期限制","rq>='"+d1.Value.ToShortDateString()+"' and rq<='"+d2.Value.ToShortDateString()+"' ");
                    // Replace changes every "max" in the text, so the selected price and the
                    // HAVING test both switch to min together.
                    if(minis){sql=sql.Replace("max","min");}
                db_class db=new db_class(sql);if(!db.ok){ok=false;return false;}
                dv=db.GetDataView();if(dv==null){ok=false;return false;} 
        
        	    // Clearing first drops the designer's columns, so the grid takes its columns from
        	    // the query's aliases, which later code looks up by name.
        	    dg1.Columns.Clear();
            	dg1.DataSource=dv;
                dg1.Columns["编号"].Visible =false;
                dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
                dg1.ReadOnly=false;
        	    sc1.start(dv,"类别");
                // The toolbar's 功能 button opens the same menu as the grid's right click.
                cz.DropDown = m;
                return true;
        	}
        private void bcx_Click(object sender, EventArgs e) {
            this.ActiveControl=dg1;
            minis=false;
            dgcx();
        }
        void set_jj_Load(object sender, EventArgs e) {
        
        }
        private void toolStripButton1_Click(object sender, EventArgs e) {
            this.ActiveControl=dg1;
            minis=true;
            dgcx();		
        }
		/// <summary>
		/// dgcx sets this, and but1_Click filters it. dg1 is bound to it, so a filter also changes
		/// dg1.Rows.
		/// </summary>
		DataView dv=null;//调价查询的DATAVIEW	
		
        private void but1_Click(object sender, EventArgs e) {//调价按钮
        	// The filter leaves only ticked rows bound to dg1, so the loop below updates exactly
        	// those goods. Every early return must clear the filter again. The current row's edit
        	// is ended first, or the filter does not see its tick.
        	BindingContext[dv].EndCurrentEdit();
        	dv.RowFilter="是否调价=True";
        	if(dv.Count==0){
        		MessageBox.Show("未选择任何商品,请在<是否调价>打钩进行选择!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
        		dv.RowFilter="";
        	    return;
        	}        			
            if(MessageBox.Show("将以实际进价调整系统进价,是否继续? ",lf.ts,MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No){
            	dv.RowFilter="";
            	return;
            }
	        	db_class db=new db_class("");
	        	// Once the filter is set, dg1 shows only the ticked rows. For each, the shown
	        	// 实际进价, max or min according to minis, is written to spb.jj for that 编号.
	        	for(int i=0;i<dg1.Rows.Count;i++){
        	    	decimal dj=lf.dgcell_n(dg1.Rows[i].Cells["实际进价"]);
        	    	string bh=lf.dgcell_c(dg1.Rows[i].Cells["编号"]);
        			// The same command is reused, so its parameters are cleared each pass to avoid
        			// adding @jj twice.
        			db.cmd.CommandText="update spb set jj=@jj where bh=@bh";
        			db.cmd.Parameters.Clear();
        			db.cmd.Parameters.AddWithValue("@jj",dj);
        			db.cmd.Parameters.AddWithValue("@bh",bh);
        			// The loop stops at the first update that does not change exactly one row.
        			// Updates already made stay in place.
        			if(db.GetRunRowNum()!=1){return;}
    			}
	        	MessageBox.Show("完成调价! 窗口将关闭!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
	        	this.Close();
        }
        private void 全部选择ToolStripMenuItem_Click(object sender, EventArgs e) {
        	for(int i=0;i<dg1.Rows.Count;i++){
    			// The string "True" is stored into the bound bit column. Only rows currently shown
    			// in the grid are changed.
    			dg1.Rows[i].Cells["是否调价"].Value="True";
    		}        	
        }
        private void 全部取消ToolStripMenuItem_Click(object sender, EventArgs e) {
	        for(int i=0;i<dg1.Rows.Count;i++){
    			dg1.Rows[i].Cells["是否调价"].Value="False";
    		}        
        }
        /// <summary>
        /// The grid raises this when a typed value cannot be converted to the column's type, such
        /// as text in 实际进价.
        /// </summary>
        private void dg1_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        	MessageBox.Show("格式错误!请输入数值!不能使用全角数字,请按ESC取消!",lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }//类定义结束
    
    
    public class setspzt:myform{
        public setspzt(){
            InitializeComponent();
            // Starting at 0 means closing by any route other than butyes reads as abandoned.
            lf.edit=0;
        }
        /// <summary>
        /// Letters are appended in a fixed order whatever order they were ticked in. For example,
        /// ticking 销售 and 查询 gives "查销".
        /// </summary>
        void butyes_Click(object sender, EventArgs e) {
        	lf.temp="";
            if(chcx.Checked){lf.temp+="查";}
            if(chjh.Checked){lf.temp+="进";}
            if(chxs.Checked){lf.temp+="销";}
            if(chth.Checked){lf.temp+="退";}
            if(chkh.Checked){lf.temp+="客";}
            lf.edit=1;
            this.Close();
        }
        void butno_Click(object sender, EventArgs e) {
            lf.edit=0;
            lf.temp="";
            this.Close();
        }
        /// <summary>
        /// The caller must set lf.temp before showing the form, or the boxes start unticked.
        /// </summary>
        void setspzt_Load(object sender, EventArgs e) {
        	if(lf.temp.Contains("查")){chcx.Checked=true;}
        	if(lf.temp.Contains("进")){chjh.Checked=true;}
        	if(lf.temp.Contains("销")){chxs.Checked=true;}
        	if(lf.temp.Contains("退")){chth.Checked=true;}
        	if(lf.temp.Contains("客")){chkh.Checked=true;}
        }

        /// <summary>
        /// This handler is shared by 进货, 销售 and 退货. Ticking any of them ticks 查询 too, because those
        /// states need it.
        /// </summary>
        void chjh_CheckedChanged(object sender, EventArgs e) {       //设置进货之类的状态
            if(aa==false){return;}
            if(chjh.Checked){chcx.Checked=true;}
            if(chxs.Checked){chcx.Checked=true;}
            if(chth.Checked){chcx.Checked=true;}
        }
        /// <summary>
        /// Suppose 查询, 进货 and 销售 are ticked and 查询 is then unticked. Clearing 进货 fires the handler
        /// above while 销售 is still ticked, which would re-tick 查询. Setting aa to false stops that.
        /// </summary>
        bool aa=true;//检测是否需要执行以上操作
        /// <summary>
        /// 客户 is left as it is, since it does not depend on 查询.
        /// </summary>
        void chcx_CheckedChanged(object sender, EventArgs e) { //如果取消勾选查询,则首先要取消后面的按钮
            if(chcx.Checked==false){
                aa=false;
                chjh.Checked=false;
                chxs.Checked=false;
                chth.Checked=false;
                aa=true;
            }        
        }
// 设计器定义的变量和方法〓〓〓〓〓〓〓〓〓〓〓〓
        private System.ComponentModel.IContainer components;
        private but butno;
        private but butyes;
        private System.Windows.Forms.CheckBox chcx;
        private System.Windows.Forms.CheckBox chjh;
        private System.Windows.Forms.CheckBox chxs;
        private System.Windows.Forms.CheckBox chth;
        private System.Windows.Forms.GroupBox groupBox1;
        private lab lab1;
        private lab lab2;
        private lab lab3;
        private System.Windows.Forms.CheckBox chkh;
        protected override void Dispose(bool disposing){
        if(disposing&&components!=null){
            components.Dispose();}
        base.Dispose(disposing);
        }
        
        void InitializeComponent(){
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setspzt));
			this.butno = new caltalia.but();
			this.butyes = new caltalia.but();
			this.chcx = new System.Windows.Forms.CheckBox();
			this.chjh = new System.Windows.Forms.CheckBox();
			this.chxs = new System.Windows.Forms.CheckBox();
			this.chth = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lab2 = new caltalia.lab();
			this.lab1 = new caltalia.lab();
			this.chkh = new System.Windows.Forms.CheckBox();
			this.lab3 = new caltalia.lab();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// butno
			// 
			this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butno.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
			this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butno.Location = new System.Drawing.Point(262, 174);
			this.butno.Margin = new System.Windows.Forms.Padding(2);
			this.butno.Name = "butno";
			this.butno.Size = new System.Drawing.Size(69, 29);
			this.butno.TabIndex = 2;
			this.butno.Text = "放弃";
			this.butno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butno.UseVisualStyleBackColor = true;
			this.butno.Click += new System.EventHandler(this.butno_Click);
			// 
			// butyes
			// 
			this.butyes.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
			this.butyes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butyes.Location = new System.Drawing.Point(189, 174);
			this.butyes.Margin = new System.Windows.Forms.Padding(2);
			this.butyes.Name = "butyes";
			this.butyes.Size = new System.Drawing.Size(69, 29);
			this.butyes.TabIndex = 1;
			this.butyes.Text = "保存";
			this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.butyes.UseVisualStyleBackColor = true;
			this.butyes.Click += new System.EventHandler(this.butyes_Click);
			// 
			// chcx
			// 
			this.chcx.AutoSize = true;
			this.chcx.Font = new System.Drawing.Font("宋体", 10F);
			this.chcx.Location = new System.Drawing.Point(15, 34);
			this.chcx.Name = "chcx";
			this.chcx.Size = new System.Drawing.Size(54, 18);
			this.chcx.TabIndex = 0;
			this.chcx.Text = "查询";
			this.chcx.UseVisualStyleBackColor = true;
			this.chcx.CheckedChanged += new System.EventHandler(this.chcx_CheckedChanged);
			// 
			// chjh
			// 
			this.chjh.AutoSize = true;
			this.chjh.Font = new System.Drawing.Font("宋体", 10F);
			this.chjh.Location = new System.Drawing.Point(75, 34);
			this.chjh.Name = "chjh";
			this.chjh.Size = new System.Drawing.Size(54, 18);
			this.chjh.TabIndex = 1;
			this.chjh.Text = "进货";
			this.chjh.UseVisualStyleBackColor = true;
			this.chjh.CheckedChanged += new System.EventHandler(this.chjh_CheckedChanged);
			// 
			// chxs
			// 
			this.chxs.AutoSize = true;
			this.chxs.Font = new System.Drawing.Font("宋体", 10F);
			this.chxs.Location = new System.Drawing.Point(135, 34);
			this.chxs.Name = "chxs";
			this.chxs.Size = new System.Drawing.Size(54, 18);
			this.chxs.TabIndex = 2;
			this.chxs.Text = "销售";
			this.chxs.UseVisualStyleBackColor = true;
			this.chxs.CheckedChanged += new System.EventHandler(this.chjh_CheckedChanged);
			// 
			// chth
			// 
			this.chth.AutoSize = true;
			this.chth.Font = new System.Drawing.Font("宋体", 10F);
			this.chth.Location = new System.Drawing.Point(195, 34);
			this.chth.Name = "chth";
			this.chth.Size = new System.Drawing.Size(54, 18);
			this.chth.TabIndex = 3;
			this.chth.Text = "退货";
			this.chth.UseVisualStyleBackColor = true;
			this.chth.CheckedChanged += new System.EventHandler(this.chjh_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lab3);
			this.groupBox1.Controls.Add(this.chkh);
			this.groupBox1.Controls.Add(this.lab2);
			this.groupBox1.Controls.Add(this.chth);
			this.groupBox1.Controls.Add(this.lab1);
			this.groupBox1.Controls.Add(this.chxs);
			this.groupBox1.Controls.Add(this.chjh);
			this.groupBox1.Controls.Add(this.chcx);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(318, 148);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "商品状态设置";
			// 
			// lab2
			// 
			this.lab2.AutoSize = true;
			this.lab2.Location = new System.Drawing.Point(13, 90);
			this.lab2.Name = "lab2";
			this.lab2.Size = new System.Drawing.Size(161, 24);
			this.lab2.TabIndex = 4;
			this.lab2.Text = "如果只销不进,去掉进货即可.\r\n\r\n";
			// 
			// lab1
			// 
			this.lab1.AutoSize = true;
			this.lab1.Location = new System.Drawing.Point(13, 66);
			this.lab1.Name = "lab1";
			this.lab1.Size = new System.Drawing.Size(167, 24);
			this.lab1.TabIndex = 3;
			this.lab1.Text = "如果完全禁用,五个钩全部去掉\r\n\r\n";
			// 
			// chkh
			// 
			this.chkh.AutoSize = true;
			this.chkh.Font = new System.Drawing.Font("宋体", 10F);
			this.chkh.Location = new System.Drawing.Point(258, 34);
			this.chkh.Name = "chkh";
			this.chkh.Size = new System.Drawing.Size(54, 18);
			this.chkh.TabIndex = 5;
			this.chkh.Text = "客户";
			this.chkh.UseVisualStyleBackColor = true;
			// 
			// lab3
			// 
			this.lab3.AutoSize = true;
			this.lab3.Location = new System.Drawing.Point(13, 114);
			this.lab3.Name = "lab3";
			this.lab3.Size = new System.Drawing.Size(161, 12);
			this.lab3.TabIndex = 6;
			this.lab3.Text = "客户:用于实销单,客户盘点单";
			// 
			// setspzt
			// 
			this.AcceptButton = this.butyes;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = false;
			this.CancelButton = this.butno;
			this.ClientSize = new System.Drawing.Size(342, 214);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.butno);
			this.Controls.Add(this.butyes);
			this.Name = "setspzt";
			this.Text = "状态设置";
			this.Load += new System.EventHandler(this.setspzt_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
        }
        
        
    }//类定义结束
    
}//namespace结束
