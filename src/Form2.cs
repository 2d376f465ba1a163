/*
 * Every two seconds, finds which control of the form held in fff is under the mouse, then shows
 * and edits that control's help text. timer1 starts when this window is activated. Each tick does
 * nothing while the cursor is over this window's own controls. Otherwise it reads the hovered item
 * of an open context menu tracked in ccc, or walks fff's control tree through get to put a control
 * name into tname. A change to tname looks up the help table by twin and tname, optionally
 * redirected through a reference value, and the save button replaces that row with the edited
 * fields.
 */
using System;
using System.Drawing ;
using System.ComponentModel ;
using System.Windows.Forms ;
using System.Data ;
using System.Data.OleDb ;
using System.Management ;
using System.Threading;
using System.Drawing.Drawing2D;

namespace caltalia
{
	/// <summary>
	/// Form2 的摘要说明。
	/// </summary>
	public class Form2 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Owns timer1, so Dispose also releases the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Window key for help rows; read-only until double-clicked.
        /// </summary>
        public txt twin;

        /// <summary>
        /// Control key, written by the hover logic; its TextChanged handler runs the database
        /// lookup.
        /// </summary>
        public txt tname;

        public txt tmc;
        
        public txt thelp;

        private but but1;

        public System.Windows.Forms.Timer timer1;
        
        /// <summary>
        /// Reference value; when non-empty, the name and help shown come from rows whose window
        /// equals it.
        /// </summary>
        public txt tyy;
        
        /// <summary>
        /// Form being inspected; ticks do nothing while it is null.
        /// </summary>
        public System.Windows.Forms.Form fff;

        /// <summary>
        /// Context menu currently open, set by the Opened handler and cleared by Closed, so ticks
        /// read menu items instead of walking fff.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip ccc;
        /// <summary>
        /// A new connection is created for each lookup or save and disposed before returning.
        /// </summary>
        private System.Data.OleDb.OleDbConnection conis;
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tyy = new caltalia.txt();
            this.but1 = new caltalia.but();
            this.thelp = new caltalia.txt();
            this.tmc = new caltalia.txt();
            this.tname = new caltalia.txt();
            this.twin = new caltalia.txt();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tyy
            // 
            this.tyy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tyy.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tyy.Location = new System.Drawing.Point(208, 2);
            this.tyy.MaxByteLength = 0;
            this.tyy.Name = "tyy";
            this.tyy.Size = new System.Drawing.Size(83, 25);
            this.tyy.TabIndex = 17;
            this.tyy.TabStop = false;
            // 
            // but1
            // 
            this.but1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but1.Font = new System.Drawing.Font("宋体", 10F);
            this.but1.Image = ((System.Drawing.Image)(resources.GetObject("but1.Image")));
            this.but1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.but1.Location = new System.Drawing.Point(223, 163);
            this.but1.Name = "but1";
            this.but1.Size = new System.Drawing.Size(61, 24);
            this.but1.TabIndex = 9;
            this.but1.Text = "保存";
            this.but1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.but1.UseVisualStyleBackColor = true;
            this.but1.Click += new System.EventHandler(this.but1_Click);
            // 
            // thelp
            // 
            this.thelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.thelp.Font = new System.Drawing.Font("宋体", 10F);
            this.thelp.Location = new System.Drawing.Point(3, 28);
            this.thelp.MaxByteLength = 0;
            this.thelp.Multiline = true;
            this.thelp.Name = "thelp";
            this.thelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.thelp.Size = new System.Drawing.Size(288, 130);
            this.thelp.TabIndex = 3;
            this.thelp.Enter += new System.EventHandler(this.thelp_Enter);
            // 
            // tmc
            // 
            this.tmc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tmc.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tmc.Location = new System.Drawing.Point(3, 2);
            this.tmc.MaxByteLength = 0;
            this.tmc.Name = "tmc";
            this.tmc.Size = new System.Drawing.Size(205, 25);
            this.tmc.TabIndex = 2;
            this.tmc.Enter += new System.EventHandler(this.tmc_Enter);
            // 
            // tname
            // 
            this.tname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tname.Font = new System.Drawing.Font("宋体", 10F);
            this.tname.Location = new System.Drawing.Point(93, 163);
            this.tname.MaxByteLength = 0;
            this.tname.Name = "tname";
            this.tname.ReadOnly = true;
            this.tname.Size = new System.Drawing.Size(115, 23);
            this.tname.TabIndex = 1;
            this.tname.TextChanged += new System.EventHandler(this.tname_TextChanged);
            // 
            // twin
            // 
            this.twin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.twin.Font = new System.Drawing.Font("宋体", 10F);
            this.twin.Location = new System.Drawing.Point(3, 163);
            this.twin.MaxByteLength = 0;
            this.twin.Name = "twin";
            this.twin.ReadOnly = true;
            this.twin.Size = new System.Drawing.Size(88, 23);
            this.twin.TabIndex = 0;
            this.twin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.twin_MouseDoubleClick);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(292, 191);
            this.Controls.Add(this.tyy);
            this.Controls.Add(this.but1);
            this.Controls.Add(this.thelp);
            this.Controls.Add(this.tmc);
            this.Controls.Add(this.tname);
            this.Controls.Add(this.twin);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "Form2";
            this.Text = "超管动态帮助";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form2_Load);
            this.DoubleClick += new System.EventHandler(this.Form2_DoubleClick);
            this.Activated += new System.EventHandler(this.Form2_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		public Form2()
		{
            InitializeComponent();
		}
		private void Form2_Load(object sender, System.EventArgs e)
		{
		}
        /// <summary>
        /// Casts without checking; get only passes controls whose type name ends in ToolStrip. If
        /// no item is under the cursor, tname keeps its previous value.
        /// </summary>
        private void gettools(System.Windows.Forms.Control win)
        {
            if (win == null) { return; }
            System.Windows.Forms.ToolStrip tool = (ToolStrip)win;
            ToolStripItem ooo = tool.GetItemAt(tool.PointToClient(Cursor.Position));

            if (ooo != null) tname.Text = ooo.Name;
        }
        /// <summary>
        /// Descends to the deepest control under the cursor. Example: cursor on a button inside a
        /// panel on fff gives the panel first; it has children, so get recurses and the button,
        /// having none, sets tname.
        /// </summary>
        private void get(System.Windows.Forms.Control win)
        {
            if (win == null) { return; }
            if (win.Visible == false) { return; }
            Point pp = win.PointToClient(Cursor.Position);
            int x = pp.X;
            int y = win.PointToClient(Cursor.Position).Y;
            // Stops when the cursor is outside win, e.g. x = -5 or x greater than win.Width.
            if (x < 0 || y < 0) { return; }
            if (x > win.Width || y > win.Height) { return; }

            Control cStrip = win.GetChildAtPoint(win.PointToClient(Control.MousePosition));
            if (cStrip != null)
            {
                if (cStrip.ContextMenuStrip != null)
                {
                    // Hooks the menu so the timer can detect that it is open.
                    cStrip.ContextMenuStrip.Opened += new EventHandler(ContextMenuStrip_Opened);
                    cStrip.ContextMenuStrip.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(ContextMenuStrip_Closed);
                }
                string ts = cStrip.GetType().ToString();

                // Controls whose type name has these endings are reported by their own name even
                // if they contain child controls.
                if ((string.Concat(ts, "")).EndsWith("fast") ||
                    (string.Concat(ts, "")).EndsWith("scc") ||
                    (string.Concat(ts, "")).EndsWith("tree") ||
                    (string.Concat(ts, "")).EndsWith("NumericUpDown"))
                {
                    tname.Text = cStrip.Name ;
                    return;
                }
                if (cStrip.GetType().ToString().EndsWith("ToolStrip"))
                {
                    gettools(cStrip);
                    return;
                }
                if (cStrip.Controls.Count > 0)
                {
                    get(cStrip);
                    return;
                }
                tname.Text =  cStrip.Name;
            }
            else
            {
                // Cursor is inside win but over no child, such as an empty area of a panel.
                tname.Text = win.Name;
            }
        }

        private void ContextMenuStrip_Closed(object sender, System.Windows.Forms.ToolStripDropDownClosedEventArgs e)
        {
            ccc = null;  
        }

        private void ContextMenuStrip_Opened(object sender, System.EventArgs e)
        {
            ccc = (ContextMenuStrip)sender;
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            if (fff == null)  { return; }
            if (this.Visible == false) { return; }
            Control cStrip = this.GetChildAtPoint(this.PointToClient(Control.MousePosition));
            // Cursor over this help window: skip, so the fields being edited are not replaced.
            if (cStrip != null) { return; }  //鼠标在窗体上
            //判断菜单
            if (ccc != null)
            {
                ToolStripItem sss = ccc.GetItemAt(ccc.PointToClient(Cursor.Position));
                // Menu items are reported by Text, not Name.
                if (sss != null)  tname.Text = sss.Text;
                return;
            }
            get(fff);
        }

        private void tname_TextChanged(object sender, System.EventArgs e)
        {
            // Blank names leave the current fields untouched.
            if (tname.Text.Trim() == "")
            {
                return;
            }
            but1.Enabled = true;
            conis = new OleDbConnection(lf.Access_help);
            conis.Open();
            System.Data.OleDb.OleDbDataAdapter ad = new OleDbDataAdapter("select * from help where 窗口=? and 控件=? ", conis);
            ad.SelectCommand.Parameters.AddWithValue("@窗口", twin.Text);
            ad.SelectCommand.Parameters.AddWithValue("@控件", tname.Text);
            System.Data.DataTable da = new System.Data.DataTable();
            ad.Fill(da);
            ad.Dispose();
            // No stored row: fields are cleared, so a save creates a fresh entry.
            if (da.Rows.Count == 0)
            {
                thelp.Text = "";
                tmc.Text = "";
                tyy.Text = "";
                conis.Dispose();
                return;
            }

            string yy = da.Rows[0]["引用"].ToString();
            tyy.Text = da.Rows[0]["引用"].ToString(); ;
            // Redirect: a second query matches the window only, and its first row supplies name
            // and help, while tyy keeps the reference for saving. Example: row (A, btnOk) with
            // reference "Common" shows the first row whose window is "Common".
            if (yy != "")
            {
                ad = new OleDbDataAdapter("select * from help where 窗口=?", conis);
                ad.SelectCommand.Parameters.AddWithValue("@窗口", yy);
                da = new System.Data.DataTable();
                ad.Fill(da);
                ad.Dispose();
                conis.Dispose();
                
                if (da.Rows.Count == 0)
                {
                    thelp.Text = "";
                    tmc.Text = "";
                    return;
                }
            }
            // With no reference, da still holds the first query's result.
            tmc.Text =  da.Rows[0]["名称"].ToString();
            thelp.Text =  da.Rows[0]["帮助"].ToString();
            conis.Dispose();
        }

        /// <summary>
        /// Replaces the row by deleting and then inserting. A delete that affects zero rows, as on
        /// a first save, is accepted; the insert must affect exactly one row.
        /// </summary>
        private void but1_Click(object sender, System.EventArgs e)
        {
            conis = new OleDbConnection(lf.Access_help);
            conis.Open();
            System.Data.OleDb.OleDbCommand oleDBCmd01 = new OleDbCommand("delete from help where 窗口=? and 控件=?", conis);
            oleDBCmd01.Parameters.AddWithValue("@窗口", twin.Text);
            oleDBCmd01.Parameters.AddWithValue("@控件", tname.Text);
            if (oleDBCmd01.ExecuteNonQuery() < 0)
            {
                MessageBox.Show("删除原帮助错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                conis.Dispose();
                return;
            }
            oleDBCmd01.CommandText = "insert into help (窗口,控件,名称,帮助,引用) values (?,?,?,?,?)";
            oleDBCmd01.Parameters.Clear();
            oleDBCmd01.Parameters.AddWithValue("@窗口", twin.Text);
            oleDBCmd01.Parameters.AddWithValue("@控件", tname.Text);
            oleDBCmd01.Parameters.AddWithValue("@名称", tmc.Text);
            // Help and reference are trimmed; the name is saved as typed.
            oleDBCmd01.Parameters.AddWithValue("@帮助", thelp.Text.Trim ());
            oleDBCmd01.Parameters.AddWithValue("@引用", tyy.Text.Trim ());
            if (oleDBCmd01.ExecuteNonQuery() != 1)
            {
                MessageBox.Show("保存失败! \n\n" + oleDBCmd01.CommandText, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                conis.Dispose();
                return;
            }
            conis.Dispose();
        }

        private void Form2_Activated(object sender, System.EventArgs e)
        {
            // The timer first runs on activation and nothing here disables it afterwards.
            timer1.Enabled = true;
        }

        private void twin_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Lets the user type a window key by hand.
            this.twin.ReadOnly = !twin.ReadOnly;
        }

        private void Form2_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking the form switches whether it stays above other windows.
            TopMost = !TopMost;
        }

        private void thelp_Enter(object sender, System.EventArgs e)
        {
            
        }

        private void tmc_Enter(object sender, System.EventArgs e)
        {
            // Sends Ctrl+Space twice each time the name box gains focus.
            SendKeys.Send("^ ");
            SendKeys.Send("^ ");
        }
    }
}
