/*
 * Edits application settings kept in the setpub table. Load checks the user's permission and fills
 * dg1 with categories. Picking a category fills dg2 with that category's setting names. Picking a
 * name loads the setting's fields, its option list and this machine's own value from setpub2.
 * Saving writes the row back to setpub, or writes a per-machine row to setpub2 keyed by lf.jqmis.
 * After a save, the new value is also pushed onto lf.set through reflection, using a property
 * named after the setting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Management;
using System.Reflection;

namespace caltalia
{
	public class setall : myform
	{
		private System.ComponentModel.IContainer components;
        public System.Windows.Forms.DataGridView dg1;
        public System.Windows.Forms.DataGridView dg2;
        private caltalia.txt tsm;
        private caltalia.lab lab1;
        private caltalia.lab lab2;
        private caltalia.com cset;
        private caltalia.com cmr;
        private caltalia.lab lab3;
        private caltalia.but bsave;
        private caltalia.but bmr;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private caltalia.lab lab6;
        private caltalia.txt tmc;
        private caltalia.txt tsele;
        private caltalia.lab lsele;
        private caltalia.txt tlb;
        private caltalia.lab llb;
        private caltalia.lab lord;
        private caltalia.txt tord;
        private caltalia.lab lsx;
        private caltalia.txt tsx;
        private caltalia.but bsave2;
        private caltalia.txt tbj;
        private caltalia.lab lbj;
        private caltalia.but bdel;

		/// <summary>
		/// Category and name to preselect on load; an empty string means no preselection.
		/// </summary>
		string lbis="" ,nameis="";
        /// <summary>
        /// SQL fragment added to both list queries to hide rows whose 属性 is that literal. It is
        /// public, so a caller can replace it before the form loads, for example with an empty
        /// string to list every row.
        /// </summary>
        public string gj=" and not 属性='高级' ";

		public setall()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// Stores the targets that setall_Load searches for after the grids are filled.
		/// </summary>
		public setall(string lb,string name)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			lbis=lb;
			nameis=name;
		}

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal, for example a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private static string sq(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }


		private void setall_Load(object sender, System.EventArgs e)
		{
            string qxid = "系统设置";
            // Access needs lf.czqx to contain either this right or "所有"; otherwise the form closes
            // before any query runs.
            if (!lf.czqx.Contains(qxid) && !lf.czqx.Contains("所有"))
            {

                MessageBox.Show("没有 [" + qxid + "] 的权限,无法进行操作!",
                        lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Close();
                
                return;
            }


			// Grouping gives one row per distinct category, and len(类别)>0 skips rows with no
			// category.
			db_class db=new db_class("select 类别 from setpub where len(类别)>0 " + gj + " group by 类别 ");

			DataTable dt=db.GetDataView().Table;
			dg1.DataSource=dt;



            // Selects the category row whose text matches exactly, then calls the handler directly
            // so dg2 holds that category's names before the name search below runs against it.
            if (lbis != "")
            {
                for (int xi = 0; xi < dg1.Rows.Count; xi++)
                {
                    string cs = dg1.Rows[xi].Cells[0].Value.ToString();

                    if (cs == lbis)
                    {
                        dg1.CurrentCell = dg1[0, xi];
                        dg1_SelectionChanged(null, null);
                        break;
                    }
                }
                if (nameis != "")
                {
                    for (int xi = 0; xi < dg2.Rows.Count; xi++)
                    {
                        string cs = dg2.Rows[xi].Cells[0].Value.ToString();

                        if (cs == nameis)
                        {
                            dg2.CurrentCell = dg2[0, xi];
                            dg2_SelectionChanged(null, null);
                            break;
                        }

                    }


                }

            }
 
 
		}

		private void dg1_SelectionChanged(object sender, System.EventArgs e)
		{
			// Guards the moments when the grid has no current row, such as after rebinding to an
			// empty result.
			if(dg1.CurrentRow==null)return;
            string cs_lb = dg1.CurrentRow.Cells[0].Value.ToString();


			// Names are listed in 排序 order, and gj is applied again so hidden rows stay out of
			// this list too.
			db_class db=new db_class("select 名称 from setpub where 类别='" + sq(cs_lb) + "' " + gj  + "  order by 排序");
			DataTable dt=db.GetDataView().Table;

			dg2.DataSource=dt;

		}

		private void dg2_SelectionChanged(object sender, System.EventArgs e)
		{
			if(dg2.CurrentRow==null)return;
            string cs_name = dg2.CurrentRow.Cells[0].Value.ToString();


            // Looks the row up by name alone, without the category or gj, and uses the first row
            // returned; the detail view relies on a name identifying a single setting.
            db_class db = new db_class("select * from setpub where 名称='" + sq(cs_name) + "' ");
			DataTable dt=db.GetDataView().Table;


			tmc.Text=dt.Rows[0]["名称"].ToString();
			tsele.Text=dt.Rows[0]["选择列表"].ToString();
			tlb.Text=dt.Rows[0]["类别"].ToString();
			tord.Text=dt.Rows[0]["排序"].ToString();
			tsx.Text=dt.Rows[0]["属性"].ToString();

			tsm.Text=dt.Rows[0]["说明"].ToString();
			cset.Text=dt.Rows[0]["设置值"].ToString();
			cmr.Text=dt.Rows[0]["默认值"].ToString();
	


			cset.Items.Clear();
            string cs1 = dt.Rows[0]["选择列表"].ToString();

            // Options are split on '|' and trimmed, for example "A| B" gives "A" and "B"; an empty
            // list still adds one empty item, because splitting "" yields one element.
            char[] splitis = { '|' };
            string[] strs = cs1.Split(splitis);

            
            for (int i = 0; i < strs.Length; i++)
            {
                cset.Items.Add(strs[i].Trim());
            }



            // When 属性 contains "9", the per-machine row and its buttons are shown and lab2 is
            // relabeled; otherwise they are hidden.
            if (tsx.Text.Contains("9"))
            {
                lbj.Visible = true; tbj.Visible = true; bsave2.Visible = true; bdel.Visible = true;
                lab2.Text = "公共设置:";
            }
            else
            {
                lbj.Visible = false; tbj.Visible = false; bsave2.Visible = false; bdel.Visible = false;
                lab2.Text = "设置值:";
            }


            // Reuses the same command object for a second query: this machine's value for the
            // setting, shown blank when no row exists.
            db.cmd.CommandText = "select * from setpub2 where 名称='" + sq(cs_name) + "' and 机器标识='" + sq(lf.jqmis) + "'";
            dt = db.GetDataView().Table;

            if (dt.Rows.Count == 0)
                tbj.Text = "";
            else
                tbj.Text = dt.Rows[0]["设置值"].ToString();




		}

       

		private void tsm_DoubleClick(object sender, System.EventArgs e)
		{
            // Double-clicking the description reveals the hidden metadata fields, makes the name
            // and description editable and enables the default box. It also shows the per-machine
            // controls whatever 属性 holds.
            tsele.Visible = true; lsele.Visible = true; llb.Visible = true; tlb.Visible = true; lord.Visible = true; tord.Visible = true;
            lsx.Visible = true; tsx.Visible = true;

			tsm.ReadOnly=false;tmc.ReadOnly=false;
			cmr.Enabled=true;

            lbj.Visible = true; tbj.Visible = true; bsave2.Visible = true; bdel.Visible = true;

		}

		private void bsave_Click(object sender, System.EventArgs e)
		{


			if(MessageBox.Show("是否保存此设置?\n\n" + tmc.Text  ,
				lf.ts,MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No)
				return;

			//更新设置表
            string cs = "update setpub set 类别='" + sq(tlb.Text) + "' , 排序='" + sq(tord.Text) + "' , 名称='" + sq(tmc.Text) + "' , 说明='" + sq(tsm.Text) +
                     "' , 属性='" + sq(tsx.Text) + "' , 选择列表='" + sq(tsele.Text) + "' , 默认值='" + sq(cmr.Text) + "' , 设置值='" + sq(cset.Text) +
                     "'   where 名称='"  + sq(tmc.Text.Trim()) + "'";


            // The WHERE key is the trimmed text now in the name box, so the update targets the row
            // whose name matches it.
            db_class db = new db_class(cs);
			// Exactly one changed row counts as success; zero or several shows the failed SQL and
			// skips the reflection step.
			if(db.GetRunRowNum()!=1)
			{
				System.Windows.Forms.MessageBox.Show("保存数据失败!\n\n" + cs,lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Stop);
				return;
            }
            //反射设置对象的属性
            Type t = typeof(setis);
            // Finds the setis property whose name equals the setting name. The value is passed as
            // a string, so that property must accept a string.
            PropertyInfo pinfo = t.GetProperty(tmc.Text.Trim());
            if (pinfo == null)
            {
                System.Windows.Forms.MessageBox.Show("找不到属性:" + tmc.Text.Trim(),
                    lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            pinfo.SetValue(lf.set, cset.Text, null);



       

            System.Windows.Forms.MessageBox.Show("保存成功!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
			
		}

		private void bmr_Click(object sender, System.EventArgs e)
		{
			// Only copies the default into the edit box; nothing is stored until a save button is
			// used.
			cset.Text=cmr.Text;
		}

        private void bsave2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否保存为本机独立设置?\n\n独立设置仅对本机有效,不影响其他电脑的设置." + tmc.Text,
                lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;


            //1,删除原来的设置
            //2,保存新设置
            string cs = "delete from setpub2 where 机器标识='_bs' and 名称='_mc';  insert into setpub2 (机器标识,名称,设置值) values ('_bs','_mc','_set')";
            // The delete and insert run as one batch, so saving through this path leaves one row
            // per machine and name.
            cs = cs.Replace("_bs", sq(lf.jqmis));
            cs = cs.Replace("_mc", sq(tmc.Text));
            cs = cs.Replace("_set", sq(cset.Text.Trim()));

            db_class db = new db_class(cs);

            // Only a negative count is treated as failure, since the batch reports the rows from
            // both statements.
            if (db.GetRunRowNum() < 0)
            {
                System.Windows.Forms.MessageBox.Show("保存数据失败!\n\n" + cs,
                    lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }


            //反射设置对象的属性
            Type t = typeof(setis);
            PropertyInfo pinfo = t.GetProperty(tmc.Text.Trim());
            if (pinfo == null)
            {
                System.Windows.Forms.MessageBox.Show("找不到属性:" + tmc.Text.Trim(),
                    lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            pinfo.SetValue(lf.set, cset.Text, null);
            tbj.Text = cset.Text;

            // Reruns the name handler so every field, including tbj, is reloaded from the
            // database.
            dg2_SelectionChanged(null, null);



            System.Windows.Forms.MessageBox.Show("保存本机设置成功!", lf.ts,MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void bdel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否删除本机独立设置?\n\n" + tmc.Text,
              lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            string cs = "delete from setpub2 where 机器标识='_bs' and 名称='_mc'";

            cs = cs.Replace("_bs", sq(lf.jqmis));
            cs = cs.Replace("_mc", sq(tmc.Text));

            db_class db = new db_class(cs);
            if (db.GetRunRowNum() < 0)
            {
                System.Windows.Forms.MessageBox.Show("删除失败!\n\n" + cs, lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Only the setpub2 row is removed; lf.set keeps its current value, hence the message
            // that the change applies after logging in again.
            System.Windows.Forms.MessageBox.Show("删除成功! 设置值重新登录后生效!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);




        }


        /// <summary>
        /// Releases designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Designer layout: builds the two grids and the detail controls, and wires the selection,
		/// double-click, button and Load handlers. Most metadata and per-machine controls start
		/// hidden.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dg1 = new System.Windows.Forms.DataGridView();
            this.类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg2 = new System.Windows.Forms.DataGridView();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsm = new caltalia.txt();
            this.lab1 = new caltalia.lab();
            this.lab2 = new caltalia.lab();
            this.cset = new caltalia.com();
            this.cmr = new caltalia.com();
            this.lab3 = new caltalia.lab();
            this.bsave = new caltalia.but();
            this.bmr = new caltalia.but();
            this.lab6 = new caltalia.lab();
            this.tmc = new caltalia.txt();
            this.tsele = new caltalia.txt();
            this.lsele = new caltalia.lab();
            this.tlb = new caltalia.txt();
            this.llb = new caltalia.lab();
            this.lord = new caltalia.lab();
            this.tord = new caltalia.txt();
            this.lsx = new caltalia.lab();
            this.tsx = new caltalia.txt();
            this.bsave2 = new caltalia.but();
            this.tbj = new caltalia.txt();
            this.lbj = new caltalia.lab();
            this.bdel = new caltalia.but();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).BeginInit();
            this.SuspendLayout();
            // 
            // dg1
            // 
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.AllowUserToResizeColumns = false;
            this.dg1.AllowUserToResizeRows = false;
            this.dg1.BackgroundColor = System.Drawing.Color.White;
            this.dg1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.类别});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dg1.Location = new System.Drawing.Point(1, 0);
            this.dg1.MultiSelect = false;
            this.dg1.Name = "dg1";
            this.dg1.ReadOnly = true;
            this.dg1.RowHeadersVisible = false;
            this.dg1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dg1.RowTemplate.Height = 18;
            this.dg1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.ShowEditingIcon = false;
            this.dg1.Size = new System.Drawing.Size(152, 364);
            this.dg1.TabIndex = 4;
            this.dg1.SelectionChanged += new System.EventHandler(this.dg1_SelectionChanged);
            // 
            // 类别
            // 
            this.类别.DataPropertyName = "类别";
            this.类别.HeaderText = "类别";
            this.类别.Name = "类别";
            this.类别.ReadOnly = true;
            this.类别.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.类别.Width = 150;
            // 
            // dg2
            // 
            this.dg2.AllowUserToAddRows = false;
            this.dg2.AllowUserToDeleteRows = false;
            this.dg2.AllowUserToResizeColumns = false;
            this.dg2.AllowUserToResizeRows = false;
            this.dg2.BackgroundColor = System.Drawing.Color.White;
            this.dg2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dg2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.名称});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg2.Location = new System.Drawing.Point(154, 0);
            this.dg2.MultiSelect = false;
            this.dg2.Name = "dg2";
            this.dg2.ReadOnly = true;
            this.dg2.RowHeadersVisible = false;
            this.dg2.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dg2.RowTemplate.Height = 18;
            this.dg2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dg2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg2.ShowEditingIcon = false;
            this.dg2.Size = new System.Drawing.Size(225, 364);
            this.dg2.TabIndex = 5;
            this.dg2.SelectionChanged += new System.EventHandler(this.dg2_SelectionChanged);
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.名称.Width = 250;
            // 
            // tsm
            // 
            this.tsm.Font = new System.Drawing.Font("宋体", 10F);
            this.tsm.Location = new System.Drawing.Point(461, 44);
            this.tsm.MaxByteLength = 0;
            this.tsm.Multiline = true;
            this.tsm.Name = "tsm";
            this.tsm.ReadOnly = true;
            this.tsm.Size = new System.Drawing.Size(317, 60);
            this.tsm.TabIndex = 6;
            this.tsm.DoubleClick += new System.EventHandler(this.tsm_DoubleClick);
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 10F);
            this.lab1.Location = new System.Drawing.Point(384, 45);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(42, 14);
            this.lab1.TabIndex = 7;
            this.lab1.Text = "说明:";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 10F);
            this.lab2.Location = new System.Drawing.Point(384, 150);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(56, 14);
            this.lab2.TabIndex = 8;
            this.lab2.Text = "设置值:";
            // 
            // cset
            // 
            this.cset.Font = new System.Drawing.Font("宋体", 11F);
            this.cset.ForeColor = System.Drawing.Color.Blue;
            this.cset.FormattingEnabled = true;
            this.cset.Location = new System.Drawing.Point(461, 146);
            this.cset.Name = "cset";
            this.cset.Size = new System.Drawing.Size(238, 23);
            this.cset.TabIndex = 9;
            // 
            // cmr
            // 
            this.cmr.Enabled = false;
            this.cmr.Font = new System.Drawing.Font("宋体", 11F);
            this.cmr.FormattingEnabled = true;
            this.cmr.Location = new System.Drawing.Point(461, 117);
            this.cmr.Name = "cmr";
            this.cmr.Size = new System.Drawing.Size(238, 23);
            this.cmr.TabIndex = 11;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 10F);
            this.lab3.Location = new System.Drawing.Point(384, 121);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(56, 14);
            this.lab3.TabIndex = 10;
            this.lab3.Text = "默认值:";
            // 
            // bsave
            // 
            this.bsave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bsave.Font = new System.Drawing.Font("宋体", 10F);
            this.bsave.ForeColor = System.Drawing.Color.Blue;
            this.bsave.Location = new System.Drawing.Point(703, 146);
            this.bsave.Name = "bsave";
            this.bsave.Size = new System.Drawing.Size(75, 23);
            this.bsave.TabIndex = 12;
            this.bsave.Text = "保存设置";
            this.bsave.UseVisualStyleBackColor = true;
            this.bsave.Click += new System.EventHandler(this.bsave_Click);
            // 
            // bmr
            // 
            this.bmr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bmr.Font = new System.Drawing.Font("宋体", 10F);
            this.bmr.Location = new System.Drawing.Point(703, 117);
            this.bmr.Name = "bmr";
            this.bmr.Size = new System.Drawing.Size(75, 23);
            this.bmr.TabIndex = 13;
            this.bmr.Text = "恢复默认";
            this.bmr.UseVisualStyleBackColor = true;
            this.bmr.Click += new System.EventHandler(this.bmr_Click);
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 10F);
            this.lab6.Location = new System.Drawing.Point(384, 17);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(42, 14);
            this.lab6.TabIndex = 19;
            this.lab6.Text = "名称:";
            // 
            // tmc
            // 
            this.tmc.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.tmc.Location = new System.Drawing.Point(461, 13);
            this.tmc.MaxByteLength = 0;
            this.tmc.Name = "tmc";
            this.tmc.ReadOnly = true;
            this.tmc.Size = new System.Drawing.Size(317, 23);
            this.tmc.TabIndex = 18;
            // 
            // tsele
            // 
            this.tsele.Font = new System.Drawing.Font("宋体", 10F);
            this.tsele.Location = new System.Drawing.Point(461, 250);
            this.tsele.MaxByteLength = 0;
            this.tsele.Multiline = true;
            this.tsele.Name = "tsele";
            this.tsele.Size = new System.Drawing.Size(317, 47);
            this.tsele.TabIndex = 14;
            this.tsele.Visible = false;
            // 
            // lsele
            // 
            this.lsele.AutoSize = true;
            this.lsele.Font = new System.Drawing.Font("宋体", 10F);
            this.lsele.Location = new System.Drawing.Point(384, 253);
            this.lsele.Name = "lsele";
            this.lsele.Size = new System.Drawing.Size(56, 14);
            this.lsele.TabIndex = 15;
            this.lsele.Text = "选择值:";
            this.lsele.Visible = false;
            // 
            // tlb
            // 
            this.tlb.Font = new System.Drawing.Font("宋体", 10F);
            this.tlb.Location = new System.Drawing.Point(461, 304);
            this.tlb.MaxByteLength = 0;
            this.tlb.Name = "tlb";
            this.tlb.Size = new System.Drawing.Size(317, 23);
            this.tlb.TabIndex = 16;
            this.tlb.Visible = false;
            // 
            // llb
            // 
            this.llb.AutoSize = true;
            this.llb.Font = new System.Drawing.Font("宋体", 10F);
            this.llb.Location = new System.Drawing.Point(384, 307);
            this.llb.Name = "llb";
            this.llb.Size = new System.Drawing.Size(42, 14);
            this.llb.TabIndex = 17;
            this.llb.Text = "类别:";
            this.llb.Visible = false;
            // 
            // lord
            // 
            this.lord.AutoSize = true;
            this.lord.Font = new System.Drawing.Font("宋体", 10F);
            this.lord.Location = new System.Drawing.Point(384, 337);
            this.lord.Name = "lord";
            this.lord.Size = new System.Drawing.Size(42, 14);
            this.lord.TabIndex = 21;
            this.lord.Text = "排序:";
            this.lord.Visible = false;
            // 
            // tord
            // 
            this.tord.Font = new System.Drawing.Font("宋体", 10F);
            this.tord.Location = new System.Drawing.Point(461, 334);
            this.tord.MaxByteLength = 0;
            this.tord.Name = "tord";
            this.tord.Size = new System.Drawing.Size(120, 23);
            this.tord.TabIndex = 20;
            this.tord.Visible = false;
            // 
            // lsx
            // 
            this.lsx.AutoSize = true;
            this.lsx.Font = new System.Drawing.Font("宋体", 10F);
            this.lsx.Location = new System.Drawing.Point(610, 337);
            this.lsx.Name = "lsx";
            this.lsx.Size = new System.Drawing.Size(42, 14);
            this.lsx.TabIndex = 23;
            this.lsx.Text = "属性:";
            this.lsx.Visible = false;
            // 
            // tsx
            // 
            this.tsx.Font = new System.Drawing.Font("宋体", 10F);
            this.tsx.Location = new System.Drawing.Point(658, 334);
            this.tsx.MaxByteLength = 0;
            this.tsx.Name = "tsx";
            this.tsx.Size = new System.Drawing.Size(120, 23);
            this.tsx.TabIndex = 22;
            this.tsx.Visible = false;
            // 
            // bsave2
            // 
            this.bsave2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bsave2.Font = new System.Drawing.Font("宋体", 9F);
            this.bsave2.Location = new System.Drawing.Point(583, 196);
            this.bsave2.Name = "bsave2";
            this.bsave2.Size = new System.Drawing.Size(102, 21);
            this.bsave2.TabIndex = 24;
            this.bsave2.TabStop = false;
            this.bsave2.Text = "保存为本机设置";
            this.bsave2.UseVisualStyleBackColor = true;
            this.bsave2.Visible = false;
            this.bsave2.Click += new System.EventHandler(this.bsave2_Click);
            // 
            // tbj
            // 
            this.tbj.Font = new System.Drawing.Font("宋体", 9F);
            this.tbj.Location = new System.Drawing.Point(461, 196);
            this.tbj.MaxByteLength = 0;
            this.tbj.Name = "tbj";
            this.tbj.ReadOnly = true;
            this.tbj.Size = new System.Drawing.Size(120, 21);
            this.tbj.TabIndex = 25;
            this.tbj.TabStop = false;
            this.tbj.Visible = false;
            // 
            // lbj
            // 
            this.lbj.AutoSize = true;
            this.lbj.Font = new System.Drawing.Font("宋体", 10F);
            this.lbj.Location = new System.Drawing.Point(382, 199);
            this.lbj.Name = "lbj";
            this.lbj.Size = new System.Drawing.Size(70, 14);
            this.lbj.TabIndex = 26;
            this.lbj.Text = "本机设置:";
            this.lbj.Visible = false;
            // 
            // bdel
            // 
            this.bdel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bdel.Font = new System.Drawing.Font("宋体", 9F);
            this.bdel.Location = new System.Drawing.Point(688, 196);
            this.bdel.Name = "bdel";
            this.bdel.Size = new System.Drawing.Size(90, 21);
            this.bdel.TabIndex = 27;
            this.bdel.TabStop = false;
            this.bdel.Text = "删除本机设置";
            this.bdel.UseVisualStyleBackColor = true;
            this.bdel.Visible = false;
            this.bdel.Click += new System.EventHandler(this.bdel_Click);
            // 
            // setall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(785, 366);
            this.Controls.Add(this.bdel);
            this.Controls.Add(this.lbj);
            this.Controls.Add(this.tbj);
            this.Controls.Add(this.bsave2);
            this.Controls.Add(this.lsx);
            this.Controls.Add(this.tsx);
            this.Controls.Add(this.lord);
            this.Controls.Add(this.tord);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.tmc);
            this.Controls.Add(this.llb);
            this.Controls.Add(this.tlb);
            this.Controls.Add(this.lsele);
            this.Controls.Add(this.tsele);
            this.Controls.Add(this.bmr);
            this.Controls.Add(this.bsave);
            this.Controls.Add(this.cmr);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.cset);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.tsm);
            this.Controls.Add(this.dg2);
            this.Controls.Add(this.dg1);
            this.MaximizeBox = false;
            this.Name = "setall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.setall_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
	}
}
