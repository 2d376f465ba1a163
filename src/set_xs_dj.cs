/*
 * Edits the discount table khzkb at three levels across three linked grids. dg1 holds the brand
 * defaults, which are rows with kh=0. dg2 holds each customer's discount for the brand selected in
 * dg1, and dg3 holds every brand's discount for the customer selected in dg2. Entering a dg1 cell
 * reloads dg2, and that reload refreshes dg3, so the grids follow the selection from left to
 * right. Each of the three save buttons replaces one slice of khzkb inside a serializable
 * transaction on lf.conis: it deletes the slice, then inserts a row for each grid line whose
 * discount is non-zero, rolling back on the first failure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
	public class set_xs_dj : myform
	{

		/// <summary>
		/// Brand list with default discounts, bound to dg1 and loaded once in the constructor.
		/// </summary>
		private DataView dv;
		/// <summary>
		/// Customers with their discount for dg1's current brand, bound to dg2 and rebuilt each
		/// time a dg1 cell is entered.
		/// </summary>
		private DataView dvkh;
		/// <summary>
		/// Brands with the discount of dg2's current customer, bound to dg3.
		/// </summary>
		private DataView dvpp;

		private IContainer components;

		private but byes;

		public dg dg1;

		public dg dg2;

		public dg dg3;

		private but but1;

		private but but2;

		private scc sc1;

		public set_xs_dj()
		{
			this.InitializeComponent();
			string text = "客户资料编辑";
			// The form needs either this named right or "所有" in lf.czqx; otherwise base.ok is set
			// false and no data is loaded.
			if (!lf.czqx.Contains(text) && !lf.czqx.Contains("所有"))
			{
				MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.ok = false;
				return;
			}


			// The correlated subquery gives each distinct non-empty brand in spb its kh=0
			// discount, or null when khzkb has no such row.
			db_class db_class = new db_class("select pp as 品牌,(select convert(float,zk) from khzkb where pp=spb.pp and kh=0) as 折扣 from spb where pp!='' group by pp order by pp");
			if (!db_class.ok)
			{
				base.ok = false;
				return;
			}
			this.dv = db_class.GetDataView();
			if (this.dv == null)
			{
				base.ok = false;
				return;
			}
			this.dg1.Columns.Clear();//清空列
			this.dg1.DataSource = this.dv;
			this.dg1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
			this.dg1.ReadOnly = false;
			this.dg1.Columns["品牌"].ReadOnly = true;
			this.dg1.Columns["折扣"].ReadOnly = false;
			// If this raises dg1_CellEnter, that handler's visibility check skips it while the
			// form is still hidden.
			if (this.dg1.Rows.Count > 0)
			{
				this.dg1.CurrentCell = this.dg1["品牌", 0];
			}
		}
		private void butexit_Click(object sender, EventArgs e)
		{
		}

		private void set_xs_dj_Load(object sender, EventArgs e)
		{
		}

		private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Skips loads triggered while the form is hidden, such as cell changes made during
			// construction.
			if (!base.Visible)
			{
				return;
			}
			if (this.dg1.CurrentCell == null)
			{
				this.dg2.Columns.Clear();
				this.dg2.DataSource = null;
				return;
			}
			// @pp is echoed back as a hidden 品牌 column, and 编号 is the customer key that the save
			// buttons parse as an int.
			db_class db_class = new db_class("select @pp as 品牌,mc as 客户,(select convert(float,zk) from khzkb where kh=khb.bh and pp=@pp) as 折扣,bh as 编号 from khb order by mc ");
			db_class.add("pp", lf.dgcell_c(this.dg1.CurrentRow.Cells["品牌"]));
			if (!db_class.ok)
			{
				base.ok = false;
				return;
			}
			this.dvkh = db_class.GetDataView();
			if (this.dvkh == null)
			{
				base.ok = false;
				return;
			}
			this.dg2.Columns.Clear();
			this.dg2.DataSource = this.dvkh;
			this.dg2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
			this.dg2.ReadOnly = false;
			this.dg2.Columns["品牌"].ReadOnly = true;
			this.dg2.Columns["客户"].ReadOnly = true;
			this.dg2.Columns["编号"].ReadOnly = true;
			this.dg2.Columns["折扣"].ReadOnly = false;
			this.dg2.Columns["编号"].Visible = false;
			this.dg2.Columns["品牌"].Visible = false;
			// Only customers whose discount for this brand is non-zero stay visible.
			this.dvkh.RowFilter = "折扣<>0";
			if (this.dg2.Rows.Count > 0)
			{
				this.dg2.CurrentCell = this.dg2["折扣", 0];
			}
			this.sc1.start(this.dvkh, "客户");
			// Called directly so that dg3 follows the new dg2 contents even when no cell entry
			// fires, for example when dg2 has no rows and dg3 must be cleared.
			this.dg2_CellEnter(null, null);
		}

		private void but1_Click(object sender, EventArgs e)
		{
			// The delete below removes every customer discount for the brand, so the filter is
			// cleared to put every customer back into dg2.Rows. A row left hidden would lose its
			// discount.
			this.dvkh.RowFilter = "";//恢复视图
			db_class db_class = new db_class("delete from khzkb where pp=@pp and kh<>0");
			SqlTransaction sqlTransaction = lf.conis.BeginTransaction(IsolationLevel.Serializable);
			db_class.cmd.Transaction = sqlTransaction;
			db_class.add("pp", lf.dgcell_c(this.dg1.CurrentRow.Cells["品牌"]));
			// A delete that touches zero rows still counts as success; only a negative count rolls
			// back.
			if (db_class.GetRunRowNum() < 0) //先删除所有以前的
			{
				sqlTransaction.Rollback();
				MessageBox.Show("删除原客户折扣错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			for (int i = 0; i < this.dg2.Rows.Count; i++)
			{
				int num = int.Parse(this.dg2["编号", i].Value.ToString());
				decimal num2 = lf.dgcell_n(this.dg2["折扣", i]);
				db_class.cmd.Parameters.Clear();
				// Zero discounts are skipped, so setting a value to 0 removes that customer's row
				// for the brand. For example, customers with 0.9, 0 and 0.8 give two inserted
				// rows.
				if (!(num2 == 0m))
				{
					db_class.cmd.CommandText = "insert khzkb (kh,pp,zk) values(@kh,@pp,@zk)";
					db_class.add("pp", lf.dgcell_c(this.dg1.CurrentRow.Cells["品牌"]));
					db_class.add("kh", num);
					db_class.add("zk", num2);
					// Each insert must report exactly one row; otherwise the whole transaction is
					// rolled back, including the delete.
					if (db_class.GetRunRowNum() != 1)
					{
						sqlTransaction.Rollback();
						MessageBox.Show("写客户折扣错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
			}
			sqlTransaction.Commit();
			MessageBox.Show("保存成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void byes_Click(object sender, EventArgs e)
		{
			// Replaces every brand default: all kh=0 rows are deleted first, then a row is
			// inserted for each dg1 brand with a non-zero discount.
			db_class db_class = new db_class("delete from khzkb where kh=0");
			SqlTransaction sqlTransaction = lf.conis.BeginTransaction(IsolationLevel.Serializable);
			db_class.cmd.Transaction = sqlTransaction;
			if (db_class.GetRunRowNum() < 0) //先删除所有以前的
			{
				sqlTransaction.Rollback();
				MessageBox.Show("删除原品牌折扣错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			for (int i = 0; i < this.dg1.Rows.Count; i++)
			{
				string text = lf.dgcell_c(this.dg1["品牌", i]);
				decimal num = lf.dgcell_n(this.dg1["折扣", i]);
				db_class.cmd.Parameters.Clear();
				if (!(num == 0m))
				{
					db_class.cmd.CommandText = "insert khzkb (pp,zk) values(@pp,@zk)";
					db_class.add("pp", text);
					db_class.add("zk", num);
					if (db_class.GetRunRowNum() != 1)
					{
						sqlTransaction.Rollback();
						MessageBox.Show("写品牌折扣错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
			}
			sqlTransaction.Commit();
			MessageBox.Show("保存成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void dg2_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// With no current customer, which is the case when dg2 is empty, dg3 is emptied
			// instead of loaded.
			if (this.dg2.CurrentCell == null)
			{
				// Mono keeps dg3 scrolled to its old column once the columns go, and painting
				// then reads past them: the first column is made current before they are cleared.
				if (this.dg3.Rows.Count > 0) this.dg3.CurrentCell = this.dg3[0, 0];
				this.dg3.Columns.Clear();
				this.dg3.DataSource = null;
				return;
			}
			db_class db_class = new db_class("select pp as 品牌,(select convert(float,zk) from khzkb where pp=spb.pp and kh=@kh) as 折扣 from spb where pp!='' group by pp order by pp ");
			// The customer key comes from the hidden 编号 column of dg2's current row.
			db_class.add("kh", int.Parse(this.dg2["编号", this.dg2.CurrentCell.RowIndex].Value.ToString()));
			if (!db_class.ok)
			{
				base.ok = false;
				return;
			}
			this.dvpp = db_class.GetDataView();
			if (this.dvpp == null)
			{
				base.ok = false;
				return;
			}
			this.dg3.Columns.Clear();
			this.dg3.DataSource = this.dvpp;
			this.dg3.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
			this.dg3.ReadOnly = false;
			this.dg3.Columns["品牌"].ReadOnly = true;
			this.dg3.Columns["折扣"].ReadOnly = false;
			if (this.dg3.Rows.Count > 0)
			{
				this.dg3.CurrentCell = this.dg3["折扣", 0];
			}
		}

		private void but2_Click(object sender, EventArgs e)
		{
			// Nothing is saved unless dg2 has a current customer.
			if (this.dg2.CurrentCell == null)
			{
				return;
			}
			// Replaces all of one customer's rows, then reinserts only the dg3 brands with a
			// non-zero discount.
			db_class db_class = new db_class("delete from khzkb where kh=@kh");
			SqlTransaction sqlTransaction = lf.conis.BeginTransaction(IsolationLevel.Serializable);
			db_class.cmd.Transaction = sqlTransaction;
			db_class.add("kh", int.Parse(this.dg2["编号", this.dg2.CurrentCell.RowIndex].Value.ToString()));
			if (db_class.GetRunRowNum() < 0) //先删除所有以前的
			{
				sqlTransaction.Rollback();
				MessageBox.Show("删除原客户折扣错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			for (int i = 0; i < this.dg3.Rows.Count; i++)
			{
				// The customer key is the same on every pass, taken from dg2's current row.
				int num = int.Parse(this.dg2["编号", this.dg2.CurrentCell.RowIndex].Value.ToString());
				decimal num2 = lf.dgcell_n(this.dg3["折扣", i]);
				string text = lf.dgcell_c(this.dg3["品牌", i]);
				db_class.cmd.Parameters.Clear();
				if (!(num2 == 0m))
				{
					db_class.cmd.CommandText = "insert khzkb (kh,pp,zk) values(@kh,@pp,@zk)";
					db_class.add("pp", text);
					db_class.add("kh", num);
					db_class.add("zk", num2);
					if (db_class.GetRunRowNum() != 1)
					{
						sqlTransaction.Rollback();
						MessageBox.Show("写客户折扣错误！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
			}
			sqlTransaction.Commit();
			MessageBox.Show("保存成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Places dg1, dg2 and dg3 from left to right, with the three save buttons and sc1 beneath
		/// them. Only dg1 and dg2 get CellEnter handlers, so moving within dg3 loads nothing.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(set_xs_dj));
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			this.dg1 = new dg();
			this.byes = new but();
			this.dg2 = new dg();
			this.dg3 = new dg();
			this.but1 = new but();
			this.but2 = new but();
			this.sc1 = new scc();
			((ISupportInitialize)this.dg1).BeginInit();
			((ISupportInitialize)this.dg2).BeginInit();
			((ISupportInitialize)this.dg3).BeginInit();
			base.SuspendLayout();
			dataGridViewCellStyle.BackColor = Color.FromArgb(237, 242, 250);
			this.dg1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dg1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.dg1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(208, 192, 160);
			dataGridViewCellStyle2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dg1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Window;
			dataGridViewCellStyle3.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.dg1.DefaultCellStyle = dataGridViewCellStyle3;
			this.dg1.ImeMode = ImeMode.Disable;
			this.dg1.Location = new Point(3, 2);
			this.dg1.Name = "dg1";
			this.dg1.ReadOnly = false;
			this.dg1.RowTemplate.Height = 23;
			this.dg1.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dg1.Size = new Size(261, 503);
			this.dg1.TabIndex = 0;
			this.dg1.测试属性 = true;
			this.dg1.CellEnter += new DataGridViewCellEventHandler(this.dg1_CellEnter);
			this.byes.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.byes.Font = new Font("宋体", 11f);
			this.byes.Image = (Image)componentResourceManager.GetObject("byes.Image");
			this.byes.ImageAlign = ContentAlignment.MiddleLeft;
			this.byes.Location = new Point(3, 507);
			this.byes.Name = "byes";
			this.byes.Size = new Size(168, 32);
			this.byes.TabIndex = 3;
			this.byes.Text = "保存品牌默认折扣";
			this.byes.TextAlign = ContentAlignment.MiddleRight;
			this.byes.UseVisualStyleBackColor = true;
			this.byes.Click += new EventHandler(this.byes_Click);
			dataGridViewCellStyle4.BackColor = Color.FromArgb(237, 242, 250);
			this.dg2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dg2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dg2.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = Color.FromArgb(208, 192, 160);
			dataGridViewCellStyle5.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
			this.dg2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dg2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = SystemColors.Window;
			dataGridViewCellStyle6.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
			this.dg2.DefaultCellStyle = dataGridViewCellStyle6;
			this.dg2.ImeMode = ImeMode.Disable;
			this.dg2.Location = new Point(266, 2);
			this.dg2.Name = "dg2";
			this.dg2.ReadOnly = false;
			this.dg2.RowTemplate.Height = 23;
			this.dg2.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dg2.Size = new Size(407, 503);
			this.dg2.TabIndex = 5;
			this.dg2.测试属性 = true;
			this.dg2.CellEnter += new DataGridViewCellEventHandler(this.dg2_CellEnter);
			dataGridViewCellStyle7.BackColor = Color.FromArgb(237, 242, 250);
			this.dg3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
			this.dg3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.dg3.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.BackColor = Color.FromArgb(208, 192, 160);
			dataGridViewCellStyle8.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
			this.dg3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.dg3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = SystemColors.Window;
			dataGridViewCellStyle9.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle9.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
			this.dg3.DefaultCellStyle = dataGridViewCellStyle9;
			this.dg3.ImeMode = ImeMode.Disable;
			this.dg3.Location = new Point(675, 2);
			this.dg3.Name = "dg3";
			this.dg3.ReadOnly = false;
			this.dg3.RowTemplate.Height = 23;
			this.dg3.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dg3.Size = new Size(255, 503);
			this.dg3.TabIndex = 6;
			this.dg3.测试属性 = true;
			this.but1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.but1.Font = new Font("宋体", 11f);
			this.but1.Image = (Image)componentResourceManager.GetObject("but1.Image");
			this.but1.ImageAlign = ContentAlignment.MiddleLeft;
			this.but1.Location = new Point(512, 507);
			this.but1.Name = "but1";
			this.but1.Size = new Size(161, 32);
			this.but1.TabIndex = 7;
			this.but1.Text = "保存品牌客户折扣";
			this.but1.TextAlign = ContentAlignment.MiddleRight;
			this.but1.UseVisualStyleBackColor = true;
			this.but1.Click += new EventHandler(this.but1_Click);
			this.but2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.but2.Font = new Font("宋体", 11f);
			this.but2.Image = (Image)componentResourceManager.GetObject("but2.Image");
			this.but2.ImageAlign = ContentAlignment.MiddleLeft;
			this.but2.Location = new Point(761, 507);
			this.but2.Name = "but2";
			this.but2.Size = new Size(169, 32);
			this.but2.TabIndex = 8;
			this.but2.Text = "保存单一客户折扣";
			this.but2.TextAlign = ContentAlignment.MiddleRight;
			this.but2.UseVisualStyleBackColor = true;
			this.but2.Click += new EventHandler(this.but2_Click);
			this.sc1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.sc1.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.sc1.Location = new Point(177, 512);
			this.sc1.Name = "sc1";
			this.sc1.Size = new Size(327, 21);
			this.sc1.TabIndex = 9;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.ClientSize = new Size(933, 542);
			base.Controls.Add(this.sc1);
			base.Controls.Add(this.but2);
			base.Controls.Add(this.but1);
			base.Controls.Add(this.dg3);
			base.Controls.Add(this.dg2);
			base.Controls.Add(this.byes);
			base.Controls.Add(this.dg1);
			base.FormBorderStyle = FormBorderStyle.Sizable;
			base.MaximizeBox = true;
			this.MinimumSize = new Size(600, 400);
			base.Name = "set_xs_dj";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "销售折扣设置";
			base.Load += new EventHandler(this.set_xs_dj_Load);
			((ISupportInitialize)this.dg1).EndInit();
			((ISupportInitialize)this.dg2).EndInit();
			((ISupportInitialize)this.dg3).EndInit();
			base.ResumeLayout(false);
		}
	}
}
