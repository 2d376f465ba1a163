/*
 * Adds or edits one station row in table zdb. The parameterless constructor opens in add mode: bh
 * stays 0, r2 is disabled and the category defaults to "各地市站点". The constructor taking an id loads
 * that row through getkh and switches to edit mode. butyes_Click validates the input and rejects a
 * name already used by another row. It then inserts with id max(bh)+1 or updates by bh, stores the
 * saved id in lf.edit and closes.
 */
namespace caltalia
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class editzd : myform
    {
        private IContainer components;
        private txt tdz;
        private lab lab8;
        private but butno;
        private but butyes;
        private lab lab20;
        private GroupBox groupBox1;
        private RadioButton r2;
        private RadioButton r1;
        private txt tbz;
        private lab lab6;
        private txt tdh;
        private lab lab1;
        private txt tbm;
        private txt tmc;
        private lab lab5;
        private lab lab4;
        private txt tjc;
        private lab lab9;
        private lab lab2;
        /// <summary>
        /// clb is a drop-down list whose four items come from resources; its text is saved as
        /// column lb.
        /// </summary>
        private com clb;
        private lab lab11;

        public editzd()
        {
            this.InitializeComponent();
            this.r2.Enabled = false;
            this.clb.Text = "各地市站点";
        }

        public editzd(int bhis)
        {
            // getkh runs before bh is assigned. If the lookup fails, ok becomes false, but the
            // form is still built in edit mode with the given id.
            this.InitializeComponent();
            this.getkh(bhis);
            this.bh = bhis;
            this.butyes.Text = "修改";
            this.Text = "站点资料编辑";
        }

        private void getkh(int bhis)
        {
            db_class @class = new db_class("SELECT * from zdb where bh=" + bhis.ToString());
            if (!@class.ok)
            {
                this.ok = false;
            }
            else
            {
                DataView dataView = @class.GetDataView();
                if (dataView == null)
                {
                    this.ok = false;
                }
                else
                {
                    // Exactly one row must match. Zero rows or several rows both show the "not
                    // found" message.
                    if (dataView.Count != 1)
                    {
                        MessageBox.Show("找不到对应站点！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.ok = false;
                    }
                    else
                    {
                        this.tbm.Text = dataView.Table.Rows[0]["bm"].ToString().Trim();
                        this.clb.Text = dataView.Table.Rows[0]["lb"].ToString().Trim();
                        this.tmc.Text = dataView.Table.Rows[0]["mc"].ToString().Trim();
                        this.tjc.Text = dataView.Table.Rows[0]["jc"].ToString().Trim();
                        this.tdh.Text = dataView.Table.Rows[0]["dh"].ToString().Trim();
                        this.tdz.Text = dataView.Table.Rows[0]["dz"].ToString().Trim();
                        this.tbz.Text = dataView.Table.Rows[0]["bz"].ToString().Trim();
                        // Only zt equal to "正常" selects r1; any other stored value selects r2.
                        // Saving writes "禁用" whenever r2 is checked, so an unrecognized status is
                        // stored as 禁用.
                        this.r1.Checked = (dataView.Table.Rows[0]["zt"].ToString() == "正常");
                        this.r2.Checked = (dataView.Table.Rows[0]["zt"].ToString() != "正常");
                    }
                }
            }
        }

        private void editck_Load(object sender, EventArgs e)
        {
            this.r1.TabStop = false;
        }

        private void tmc_TextChanged(object sender, EventArgs e)
        {
        }

        private void butno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            string str;
            if (this.tmc.Text == "")
            {
                MessageBox.Show("名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tmc.Focus();
            }
            else if (this.tmc.Text == "")
            {
                MessageBox.Show("名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tmc.Focus();
            }
            else if (this.clb.Text == "")
            {
                MessageBox.Show("类别不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.clb.Focus();
            }
            else
            {
                // The check skips the row being edited (bh<>@bh). In add mode bh is 0, so the new
                // name is compared against every row.
                string CommandText = "SELECT bh from zdb where mc= @name and bh<>@bh";
                db_class @class = new db_class(CommandText);
                if (@class.ok)
                {
                    @class.add("bh", this.bh);
                    @class.add("name", this.tmc.Text);
                    // GetOneString returns "*" when no other row has the name, any other string (a
                    // clashing bh) when one does, and null on failure. On null the method returns
                    // with no message.
                    string str2 = @class.GetOneString("*");
                    if (str2 != null)
                    {
                        if (str2 != "*")
                        {
                            MessageBox.Show("已有名称重复!无法添加! 请重新修改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.tmc.Focus();
                        }
                        else
                        {
                            // The same command object is reused for the max(bh) query and then the
                            // write, so the duplicate-check parameters are cleared first.
                            @class.cmd.Parameters.Clear();
                            int iD = 0;
                            if (this.bh == 0)
                            {
                                @class.cmd.CommandText = "SELECT max(bh) from zdb ";
                                if ((str = @class.GetOneString("")) == null)
                                {
                                    return;
                                }
                                // An empty table gives an empty max, read as 0, so the first id is
                                // 1; a max of 41 gives id 42.
                                if (str == "")
                                {
                                    str = "0";
                                }
                                iD = int.Parse(str) + 1;
                                CommandText = "insert into zdb (bh,bm,mc,jc,dh,dz,bz,zt,lb) values \r\n                (@bh,@bm,@mc,@jc,@dh,@dz,@bz,@zt,@lb)";
                                @class.cmd.CommandText = CommandText;
                                @class.add("bh", iD);
                            }
                            if (this.bh > 0)
                            {
                                CommandText = "update zdb set bm=@bm,mc=@mc,jc=@jc,dh=@dh,dz=@dz,bz=@bz,zt=@zt,lb=@lb where bh=@bh";
                                @class.cmd.CommandText = CommandText;
                                @class.add("bh", this.bh);
                            }
                            // These parameters are shared by the insert and the update; text
                            // fields are trimmed before saving.
                            @class.add("bm", this.tbm.Text.Trim());
                            @class.add("mc", this.tmc.Text.Trim());
                            @class.add("jc", this.tjc.Text.Trim());
                            @class.add("dh", this.tdh.Text.Trim());
                            @class.add("dz", this.tdz.Text.Trim());
                            @class.add("bz", this.tbz.Text.Trim());
                            @class.add("lb", this.clb.Text.Trim());
                            @class.add("zt", this.r2.Checked ? "禁用" : "正常");
                            // A negative row count from GetRunRowNum is treated as a failed save,
                            // and the dialog stays open.
                            if (@class.GetRunRowNum() < 0)
                            {
                                MessageBox.Show("保存站点资料失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                this.tmc.Focus();
                            }
                            else
                            {
                                if (this.bh == 0)
                                {
                                    // lf.edit receives the new id after a successful insert, or
                                    // the edited bh after an update, and stays readable once the
                                    // form has closed.
                                    lf.edit = iD;
                                    MessageBox.Show("站点资料添加成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.Close();
                                }
                                if (this.bh > 0)
                                {
                                    lf.edit = this.bh;
                                    MessageBox.Show("站点资料修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.Close();
                                }
                            }
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unlike the report form, most sizes, positions and texts here are applied from the form's
        /// resources through ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(editzd));
            this.tdz = new txt();
            this.lab8 = new lab();
            this.butno = new but();
            this.butyes = new but();
            this.lab20 = new lab();
            this.groupBox1 = new GroupBox();
            this.r2 = new RadioButton();
            this.r1 = new RadioButton();
            this.tbz = new txt();
            this.lab6 = new lab();
            this.tdh = new txt();
            this.lab1 = new lab();
            this.tbm = new txt();
            this.tmc = new txt();
            this.lab5 = new lab();
            this.lab4 = new lab();
            this.tjc = new txt();
            this.lab9 = new lab();
            this.lab2 = new lab();
            this.clb = new com();
            this.lab11 = new lab();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.tdz, "tdz");
            this.tdz.MaxByteLength = 0;
            this.tdz.Name = "tdz";
            resources.ApplyResources(this.lab8, "lab8");
            this.lab8.Name = "lab8";
            this.butno.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.butno, "butno");
            this.butno.Name = "butno";
            this.butno.UseVisualStyleBackColor = true;
            this.butno.Click += new EventHandler(this.butno_Click);
            resources.ApplyResources(this.butyes, "butyes");
            this.butyes.Name = "butyes";
            this.butyes.UseVisualStyleBackColor = true;
            this.butyes.Click += new EventHandler(this.butyes_Click);
            resources.ApplyResources(this.lab20, "lab20");
            this.lab20.Name = "lab20";
            this.groupBox1.Controls.Add(this.r2);
            this.groupBox1.Controls.Add(this.r1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            resources.ApplyResources(this.r2, "r2");
            this.r2.ForeColor = Color.Red;
            this.r2.Name = "r2";
            this.r2.UseVisualStyleBackColor = true;
            this.r1.Checked = true;
            resources.ApplyResources(this.r1, "r1");
            this.r1.ForeColor = Color.FromArgb(0, 0xc0, 0);
            this.r1.Name = "r1";
            this.r1.TabStop = true;
            resources.ApplyResources(this.tbz, "tbz");
            this.tbz.MaxByteLength = 0;
            this.tbz.Name = "tbz";
            this.tbz.TabStop = false;
            resources.ApplyResources(this.lab6, "lab6");
            this.lab6.Name = "lab6";
            resources.ApplyResources(this.tdh, "tdh");
            this.tdh.MaxByteLength = 0;
            this.tdh.Name = "tdh";
            resources.ApplyResources(this.lab1, "lab1");
            this.lab1.Name = "lab1";
            resources.ApplyResources(this.tbm, "tbm");
            this.tbm.MaxByteLength = 0;
            this.tbm.Name = "tbm";
            this.tbm.TabStop = false;
            resources.ApplyResources(this.tmc, "tmc");
            this.tmc.MaxByteLength = 0;
            this.tmc.Name = "tmc";
            this.tmc.TextChanged += new EventHandler(this.tmc_TextChanged);
            resources.ApplyResources(this.lab5, "lab5");
            this.lab5.ForeColor = Color.Blue;
            this.lab5.Name = "lab5";
            resources.ApplyResources(this.lab4, "lab4");
            this.lab4.Name = "lab4";
            resources.ApplyResources(this.tjc, "tjc");
            this.tjc.MaxByteLength = 0;
            this.tjc.Name = "tjc";
            this.tjc.TabStop = false;
            resources.ApplyResources(this.lab9, "lab9");
            this.lab9.Name = "lab9";
            resources.ApplyResources(this.lab2, "lab2");
            this.lab2.ForeColor = Color.Blue;
            this.lab2.Name = "lab2";
            this.clb.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.clb, "clb");
            this.clb.FormattingEnabled = true;
            this.clb.Items.AddRange(new object[] { resources.GetString("clb.Items"), resources.GetString("clb.Items1"), resources.GetString("clb.Items2"), resources.GetString("clb.Items3") });
            this.clb.Name = "clb";
            this.clb.TabStop = false;
            resources.ApplyResources(this.lab11, "lab11");
            this.lab11.ForeColor = Color.Blue;
            this.lab11.Name = "lab11";
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.butno;
            base.Controls.Add(this.lab11);
            base.Controls.Add(this.clb);
            base.Controls.Add(this.lab2);
            base.Controls.Add(this.tjc);
            base.Controls.Add(this.lab9);
            base.Controls.Add(this.tdz);
            base.Controls.Add(this.lab8);
            base.Controls.Add(this.butno);
            base.Controls.Add(this.butyes);
            base.Controls.Add(this.lab20);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.tbz);
            base.Controls.Add(this.lab6);
            base.Controls.Add(this.tdh);
            base.Controls.Add(this.lab1);
            base.Controls.Add(this.tbm);
            base.Controls.Add(this.tmc);
            base.Controls.Add(this.lab5);
            base.Controls.Add(this.lab4);
            base.Name = "editzd";
            base.Load += new EventHandler(this.editck_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
