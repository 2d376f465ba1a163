/*
 * Dialog that adds or edits one row of table zhb, which holds a name, a code, a remark and a 正常/禁用
 * status, keyed by bh. The parameterless constructor opens it for adding, with bh left at 0. The
 * int constructor loads the existing row into the fields and switches to update mode. On save, the
 * name must be non-empty and unique, and then the row is inserted or updated. The saved bh is
 * stored in lf.edit and the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia {
	/// <summary>
	/// 添加或修改 账户 类!
	/// </summary>
	public class editzh : myform {
		private System.ComponentModel.IContainer components;

        private but butno;
		private but butyes;
		private lab lab20;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton r2;
		private System.Windows.Forms.RadioButton r1;
		private txt tbz;
		private lab lab6;
		private txt tmc;
		private lab lab5;
		private txt tbm;
		private lab lab7;

		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(editzh));
            this.butno = new caltalia.but();
            this.butyes = new caltalia.but();
            this.lab20 = new caltalia.lab();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.r2 = new System.Windows.Forms.RadioButton();
            this.r1 = new System.Windows.Forms.RadioButton();
            this.tbz = new caltalia.txt();
            this.lab6 = new caltalia.lab();
            this.tmc = new caltalia.txt();
            this.lab5 = new caltalia.lab();
            this.tbm = new caltalia.txt();
            this.lab7 = new caltalia.lab();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // butno
            // 
            this.butno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butno.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butno.Image = ((System.Drawing.Image)(resources.GetObject("butno.Image")));
            this.butno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butno.Location = new System.Drawing.Point(385, 92);
            this.butno.Margin = new System.Windows.Forms.Padding(2);
            this.butno.Name = "butno";
            this.butno.Size = new System.Drawing.Size(69, 30);
            this.butno.TabIndex = 5;
            this.butno.Text = "放弃";
            this.butno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butno.UseVisualStyleBackColor = true;
            this.butno.Click += new System.EventHandler(this.butno_Click);
            // 
            // butyes
            // 
            this.butyes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butyes.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butyes.Image = ((System.Drawing.Image)(resources.GetObject("butyes.Image")));
            this.butyes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butyes.Location = new System.Drawing.Point(310, 92);
            this.butyes.Margin = new System.Windows.Forms.Padding(2);
            this.butyes.Name = "butyes";
            this.butyes.Size = new System.Drawing.Size(71, 30);
            this.butyes.TabIndex = 4;
            this.butyes.Text = "增加";
            this.butyes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new System.EventHandler(this.butyes_Click);
            // 
            // lab20
            // 
            this.lab20.AutoSize = true;
            this.lab20.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab20.Location = new System.Drawing.Point(12, 97);
            this.lab20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab20.Name = "lab20";
            this.lab20.Size = new System.Drawing.Size(37, 15);
            this.lab20.TabIndex = 74;
            this.lab20.Text = "状态";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.r2);
            this.groupBox1.Controls.Add(this.r1);
            this.groupBox1.Location = new System.Drawing.Point(68, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(155, 35);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // r2
            // 
            this.r2.AutoSize = true;
            this.r2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.r2.ForeColor = System.Drawing.Color.Red;
            this.r2.Location = new System.Drawing.Point(88, 12);
            this.r2.Name = "r2";
            this.r2.Size = new System.Drawing.Size(53, 18);
            this.r2.TabIndex = 50;
            this.r2.Text = "禁用";
            this.r2.UseVisualStyleBackColor = true;
            // 
            // r1
            // 
            this.r1.Checked = true;
            this.r1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.r1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.r1.Location = new System.Drawing.Point(17, 12);
            this.r1.Name = "r1";
            this.r1.Size = new System.Drawing.Size(53, 18);
            this.r1.TabIndex = 49;
            this.r1.TabStop = true;
            this.r1.Text = "正常";
            // 
            // tbz
            // 
            this.tbz.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbz.Location = new System.Drawing.Point(68, 53);
            this.tbz.Margin = new System.Windows.Forms.Padding(2);
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.Size = new System.Drawing.Size(386, 24);
            this.tbz.TabIndex = 2;
            this.tbz.TabStop = false;
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab6.Location = new System.Drawing.Point(12, 53);
            this.lab6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(37, 15);
            this.lab6.TabIndex = 72;
            this.lab6.Text = "备注";
            // 
            // tmc
            // 
            this.tmc.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tmc.Location = new System.Drawing.Point(68, 15);
            this.tmc.Margin = new System.Windows.Forms.Padding(2);
            this.tmc.MaxByteLength = 40;
            this.tmc.MaxLength = 50;
            this.tmc.Name = "tmc";
            this.tmc.Size = new System.Drawing.Size(207, 24);
            this.tmc.TabIndex = 0;
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.ForeColor = System.Drawing.Color.Blue;
            this.lab5.Location = new System.Drawing.Point(12, 18);
            this.lab5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(37, 15);
            this.lab5.TabIndex = 59;
            this.lab5.Text = "名称";
            // 
            // tbm
            // 
            this.tbm.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbm.Location = new System.Drawing.Point(333, 15);
            this.tbm.Margin = new System.Windows.Forms.Padding(2);
            this.tbm.MaxByteLength = 0;
            this.tbm.MaxLength = 20;
            this.tbm.Name = "tbm";
            this.tbm.Size = new System.Drawing.Size(121, 24);
            this.tbm.TabIndex = 1;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab7.Location = new System.Drawing.Point(292, 18);
            this.lab7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(37, 15);
            this.lab7.TabIndex = 76;
            this.lab7.Text = "编码";
            // 
            // editzh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.butno;
            this.ClientSize = new System.Drawing.Size(472, 133);
            this.Controls.Add(this.tbm);
            this.Controls.Add(this.lab7);
            this.Controls.Add(this.butno);
            this.Controls.Add(this.butyes);
            this.Controls.Add(this.lab20);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbz);
            this.Controls.Add(this.lab6);
            this.Controls.Add(this.tmc);
            this.Controls.Add(this.lab5);
            this.KeyPreview = true;
            this.Name = "editzh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "账户资料编辑";
            this.Load += new System.EventHandler(this.edityh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editzh_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// 添加 界面
		/// </summary>
		public editzh() {
			InitializeComponent();
            // A new account can only be created with the 正常 status, so the 禁用 option is locked.
            r2.Enabled = false;
		}
		/// <summary>
		/// 修改 界面
		/// </summary>
		public editzh(int bhis) {
			InitializeComponent();
			// Fills the fields from the row. On failure it sets ok to false, but the form is still
			// built.
			getkh(bhis);
			bh = bhis;
			butyes.Text = "修改";
			this.Text = "账户资料编辑";
		}

		#region 子程序
		/// <summary>
		/// 获取 需要修改的 账户 信息
		/// </summary>
		private void getkh(int bhis) {
			string strs = "SELECT * from zhb where bh=" + bhis.ToString();
			db_class db = new db_class(strs);
			if (db.ok != true) { ok = false; return; }
			DataView dv = db.GetDataView();
			if (dv == null) { ok = false; return; }
			// Both zero rows and more than one row count as not found.
			if (dv.Count != 1) {
				MessageBox.Show("找不到对应账户！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				ok = false;
				return;
			}
			tmc.Text = dv.Table.Rows[0]["mc"].ToString().Trim();
			tbm.Text = dv.Table.Rows[0]["bm"].ToString().Trim();
			tbz.Text = dv.Table.Rows[0]["bz"].ToString().Trim();
			// Any status other than exactly 正常, including an empty one, selects 禁用.
			r1.Checked = dv.Table.Rows[0]["zt"].ToString() == "正常" ? true : false;
			r2.Checked = dv.Table.Rows[0]["zt"].ToString() == "正常" ? false : true;
		}

		#endregion

		#region 事件
		/// <summary>
		/// 界面加载 检查是否有权限
		/// </summary>
		private void edityh_Load(object sender, EventArgs e) {
			string qxmc = "账户资料查看";//多个 权限 可以用 空格隔开   (菜单项目名称 必须和 权限管理 打开的 表的 权限名称相同！！！)
			// Passes if the granted-rights string contains this right's name, or contains 所有.
			if (!lf.czqx.Contains(qxmc) && !lf.czqx.Contains("所有")) {
				MessageBox.Show("没有 [" + qxmc + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				// Disposes instead of closing, so the caller's dialog ends as soon as the load
				// finishes.
				this.Dispose();
				return;
			}
			r1.TabStop = false;
		}
		private void butno_Click(object sender, EventArgs e) {
			Close();
		}
        /// <summary>
        /// 保存修改
        /// </summary>
        private void butyes_Click(object sender, EventArgs e) {
            //越界保护
            if (tmc.Text == "") {
                MessageBox.Show("名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tmc.Focus();
                return;
            }
            //防止重复
            string strs = "SELECT bh from zhb where mc= @name and bh<>@bh";
            db_class db = new db_class(strs);
            if (db.ok != true) return;
            db.add("bh", bh);
            db.add("name", tmc.Text);
            // Passes "*" as the result for no match. Any other string is the bh of another row
            // with the same name. For a new row bh is 0, so every existing row is compared.
            string re = db.GetOneString("*");
            // A null result means the query failed, so the save stops without a message.
            if (re == null) return;
            if (re != "*") {
                MessageBox.Show("已有名称重复!无法添加! 请重新修改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmc.Focus();
                return;
            }

            // The command object is reused. The duplicate check's @name and @bh parameters must go
            // before the insert or update adds its own.
            db.cmd.Parameters.Clear();

            int nbh = 0;
            if (bh == 0) {
                db.cmd.CommandText = "SELECT max(bh) from zhb ";
                string s1 = db.GetOneString("");
                if (s1 == null) {
                    return;
                }
                // An empty table gives an empty max, so the first account gets bh 1. For example,
                // if max(bh) is 7, the new row gets 8.
                if (s1 == "") s1 = "0";
                nbh = int.Parse(s1) + 1;
                strs = @"insert into zhb (bh,bm,mc,bz,zt) values 
                (@bh,@bm,@mc,@bz,@zt)";
                db.cmd.CommandText = strs;
                //添加参数
                db.add("bh", nbh);
            }
            if (bh > 0) {
                strs = "update zhb set bm=@bm,mc=@mc,bz=@bz,zt=@zt where bh=@bh";
                db.cmd.CommandText = strs;
                //添加参数
                db.add("bh", bh);
            }
            db.add("bm", tbm.Text.Trim()); ;
            db.add("mc", tmc.Text.Trim());
            db.add("bz", tbz.Text.Trim());
            // The stored status text is derived from r2 alone.
            db.add("zt",r2.Checked? "禁用": "正常");
            if (db.GetRunRowNum() < 0) {
                MessageBox.Show("保存账户资料失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmc.Focus();
                return;
            }
            //添加
            if (bh == 0) {
                // lf.edit receives the bh just written, so the caller can find the saved row.
                lf.edit = nbh;
                MessageBox.Show("账户资料添加成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            //修改
            if (bh > 0) {
                lf.edit = bh;
                MessageBox.Show("账户资料修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
        }
		private void editzh_KeyDown(object sender, KeyEventArgs e) {
			// KeyPreview lets the form see keys before its fields do. The key's name is compared
			// with the configured save shortcut.
			if (e.KeyCode.ToString() == lf.set.快捷键_保存)
				butyes.PerformClick();
		}
		#endregion
	}
}
