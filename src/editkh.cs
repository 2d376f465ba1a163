/*
 * Runs one customer form in khb in three modes, picked by the constructor. The parameterless
 * constructor adds a customer, the one-argument constructor edits one, and the two-argument
 * constructor copies one. The field bh is the shared switch: butyes_Click inserts when it is 0 and
 * updates when it is positive, so the edit constructor sets it and the copy constructor clears it
 * after loading. editkh_Load runs after the chosen constructor. It checks permissions, fills the
 * free-text combos with values already used in khb, and applies settings that can override the
 * settlement mode. On a successful save the saved number goes into lf.edit and the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    public partial class editkh : myform
    {
        public editkh()
        {
            InitializeComponent();
            // A new customer cannot start disabled, so only 正常 can be chosen; the settlement mode
            // defaults to the first item, 按发货单.
            r2.Enabled = false;
            cjg.Text = lf.set.默认价格提取方式;
            cjsfs.Text = cjsfs.Items[0].ToString();
            fastkh.start("筛选_客户表", 0, 255);
            fastzd.start("筛选_客户表", 0, 255);
        }
        public editkh(int bhis)
        {
            InitializeComponent();
            // Both pickers are started before getkh, which assigns their values through SetValue.
            fastkh.start("筛选_客户表", 0, 255);
            fastzd.start("筛选_客户表", 0, 255);
            getkh(bhis);
            // Each branch returns at most one row, from xsd, xsthd or lsd, for this customer. Any
            // row at all means documents already reference the customer, which locks the
            // settlement mode, as the lab17 hint says. Double-clicking lab12 can re-enable it.
            db_class db = new db_class("select top 1 bh from xsd where kh=@kh union all select top 1 bh from xsthd where kh=@kh union all select top 1 bh from lsd where kh=@kh");
            if (!db.ok)
            {
                // Returning here leaves bh unset, so the form does not switch into edit mode.
                ok = false;
                return;
            }
            db.add("kh", bhis);
            DataView dv = db.GetDataView();
            if (dv == null)
            {
                ok = false;
                return;
            }
            if (dv.Count > 0)
            {
                cjsfs.Enabled = false;
            }
            // bh is set only after the document check succeeds, which turns the save into an
            // update of this row.
            bh = bhis;
            butyes.Text = "修改";
            this.Text = "客户资料编辑";
        }
        public editkh(int bhis,int copy)
        {
            InitializeComponent();
            fastkh.start("筛选_客户表", 0, 255);
            fastzd.start("筛选_客户表", 0, 255);
            // The source record is loaded as a template. Resetting bh to 0 afterwards makes the
            // save insert a new row with a fresh number instead of overwriting the source.
            r2.Enabled = false;
            getkh(bhis);
            bh = 0;
            this.Text = "客户资料复制";
        }
        void getkh(int bhis)
        {
            // Exactly one row is expected. Zero rows or several rows both show the not-found
            // message and set ok to false, leaving the controls empty.
            db_class db = new db_class("SELECT * from khb where bh=" + bhis.ToString());
            if (!db.ok) { ok = false; return; }
            DataView dv = db.GetDataView();
            if (dv == null) { ok = false; return; }
            if (dv.Count != 1)
            {
                MessageBox.Show("找不到对应客户！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            cdq.Text = dv.Table.Rows[0]["dq"].ToString().Trim();
            cyw.Text = dv.Table.Rows[0]["yw"].ToString().Trim();
            cfl.Text = dv.Table.Rows[0]["fl"].ToString().Trim();
            cbm.Text = dv.Table.Rows[0]["bumen"].ToString().Trim();
            cjg.Text = dv.Table.Rows[0]["jg"].ToString().Trim();
            tmc.Text = dv.Table.Rows[0]["mc"].ToString().Trim();
            tlxr.Text = dv.Table.Rows[0]["lxr"].ToString().Trim();
            tdh.Text = dv.Table.Rows[0]["dh"].ToString().Trim();
            tdz.Text = dv.Table.Rows[0]["dz"].ToString().Trim();
            tbm.Text = dv.Table.Rows[0]["bm"].ToString().Trim();
            tbz.Text = dv.Table.Rows[0]["bz"].ToString().Trim();
            tpy.Text = dv.Table.Rows[0]["py"].ToString().Trim();

            // Only an exact, untrimmed "正常" checks r1; any other stored status, including an empty
            // one, checks r2.
            r1.Checked = (dv.Table.Rows[0]["zt"].ToString() == "正常") ? true : false;
            r2.Checked = (dv.Table.Rows[0]["zt"].ToString() == "正常") ? false : true;
            tzq.Text = dv.Table.Rows[0]["zq"].ToString().Trim();
            txyje.Text = dv.Table.Rows[0]["xyje"].ToString().Trim();
            tje.Text = dv.Table.Rows[0]["je"].ToString().Trim();
            tzk.Text = dv.Table.Rows[0]["zk"].ToString().Trim();
            // Stored "1" maps to 按零售单 and anything else to 按发货单, the reverse of the 1/0 mapping
            // used when saving.
            cjsfs.Text = (dv.Table.Rows[0]["jsfs"].ToString() == "1") ? cjsfs.Items[1].ToString() : cjsfs.Items[0].ToString();
            tcz.Text = dv.Table.Rows[0]["cz"].ToString().Trim();
            tyx.Text = dv.Table.Rows[0]["yx"].ToString().Trim();
            
            txtqt1.Text = dv.Table.Rows[0]["qt1"].ToString().Trim();
            txtqt2.Text = dv.Table.Rows[0]["qt2"].ToString().Trim();
            txtqt3.Text = dv.Table.Rows[0]["qt3"].ToString().Trim();
            txtqt4.Text = dv.Table.Rows[0]["qt4"].ToString().Trim();
            txtqt5.Text = dv.Table.Rows[0]["qt5"].ToString().Trim();
            txtqt6.Text = dv.Table.Rows[0]["qt6"].ToString().Trim();
            txtqt7.Text = dv.Table.Rows[0]["qt7"].ToString().Trim();
            txtqt8.Text = dv.Table.Rows[0]["qt8"].ToString().Trim();

            fastkh.SetValue((int)dv.Table.Rows[0]["djbh"]);
            fastzd.SetValue((int)dv.Table.Rows[0]["zdbh"]);

            // The form widens to show the right-hand column when qt1–qt3 or either binding holds
            // data; qt4–qt8 alone do not trigger it.
            if (txtqt1.Text != "" || txtqt2.Text != "" || txtqt3.Text != "" || fastkh.bh>0 || fastzd.bh>0)
            {
                lab25_Click(null, null);
            }

        }

        private void editkh_Load(object sender, EventArgs e)
        {
            string ts = "客户资料编辑";
            // Either the specific right or "所有" grants access; without one, the form disposes
            // itself before showing.
            if (!(lf.czqx.Contains(ts) || lf.czqx.Contains("所有")))
            {
                MessageBox.Show("没有 [" + ts + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Dispose();
                return;
            }
            // Lacking the 账期信用 right leaves the payment-term and credit-limit fields visible but
            // locked.
            ts = "账期信用";
            if (!(lf.czqx.Contains(ts) || lf.czqx.Contains("所有")))
            {
                tzq.Enabled = false;
                txyje.Enabled = false;
            }
            r1.TabStop = false;
            // Each combo gets the distinct values already stored in that column, sorted, as
            // suggestions. The same db object is reused by swapping CommandText, and any failed
            // query disposes the form.
            db_class db = new db_class("SELECT dq from khb group by dq order by 1");
            if (!db.ok) { Dispose(); return; }
            DataView dv = db.GetDataView();
            if (dv == null) { Dispose(); return; }
            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                cdq.Items.Add(dv.Table.Rows[i][0].ToString());
            }
            db.cmd.CommandText = "SELECT yw from khb group by yw order by 1";
            if (!db.ok) { Dispose(); return; }
            dv = db.GetDataView();
            if (dv == null) { Dispose(); return; }
            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                cyw.Items.Add(dv.Table.Rows[i][0].ToString());
            }
            db.cmd.CommandText = "SELECT fl from khb group by fl order by 1";
            if (!db.ok) { Dispose(); return; }
            dv = db.GetDataView();
            if (dv == null) { Dispose(); return; }
            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                cfl.Items.Add(dv.Table.Rows[i][0].ToString());
            }
            db.cmd.CommandText = "SELECT bumen from khb group by bumen order by 1";
            if (!db.ok) { Dispose(); return; }
            dv = db.GetDataView();
            if (dv == null) { Dispose(); return; }
            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                cbm.Items.Add(dv.Table.Rows[i][0].ToString());
            }
            // The wholesale-retail edition forces 按发货单 and locks the choice.
            if (lf.set.批发零售版 == "是")
            {
                cjsfs.Enabled = false;
                cjsfs.Text = "按发货单";
            }

            // When retail settlement is disabled, the combo and its three explanatory labels are
            // hidden and the value is pinned to 按发货单.
            if (lf.set.按零售单结算 == "禁用")
            {
                cjsfs.Text = "按发货单";
                cjsfs.Visible = false;
                lab12.Visible = false;
                lab15.Visible = false;
                lab17.Visible = false;
            }

            // This syncs the price-mode combo with a price binding that getkh may already have
            // loaded.
            fastkh_Leave(null, null);

            l1.Text = lf.set.客户_自定义1;
            l2.Text = lf.set.客户_自定义2;
            l3.Text = lf.set.客户_自定义3;
            l4.Text = lf.set.客户_自定义4;
            l5.Text = lf.set.客户_自定义5;
            l6.Text = lf.set.客户_自定义6;
            l7.Text = lf.set.客户_自定义7;
            l8.Text = lf.set.客户_自定义8;
        }



        private void tmc_TextChanged(object sender, EventArgs e)
        {
            // The code is regenerated on every name change. getkh assigns tpy after tmc, so a
            // loaded record keeps its stored code until the name is edited.
            tpy.Text = lf.GetPy(tmc.Text.Trim().ToUpper());
        }
        private void butno_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void butyes_Click(object sender, EventArgs e)
        {
            // This check compares the untrimmed text, so a name of only spaces passes it and is
            // saved empty after Trim.
            if (tmc.Text == "") { MessageBox.Show("名称不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); tmc.Focus(); return; }

            if (tmc.Text == fastzd.txt1.Text) { MessageBox.Show("欠款绑定 与 客户名称 相同! 请更改欠款绑定.", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); fastzd.Focus(); return; }
            if ((cjg.Text == "客户定价") && (lf.set.批发零售版 == "是"))
            {
                MessageBox.Show("批发零售版 不能使用 客户定价,请重新选择价格处理方式!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); cjg.Focus(); return;
            }
            // Values from 0 to 200 inclusive pass this check.
            if (tzk.getvalue() < 0 || tzk.getvalue() > 200)
            {
                MessageBox.Show("折扣不能小于零或大于 100 !", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                tzk.Focus(); return;

            }
            //以下检查名称是否与已有名称重复
            string sql = "SELECT bh from khb where mc= @name and bh<>@bh";
            db_class db = new db_class(sql);
            if (!db.ok) { return; }
            db.add("bh", bh);
            db.add("name", tmc.Text);
            // "*" comes back when no other row has this name, null means the query failed, and
            // anything else is the bh of a duplicate. The bh<>@bh filter lets an edited record
            // keep its own name; in add mode bh is 0, so every row is compared.
            string ss = db.GetOneString("*");
            if (ss == null) { return; }//没取到
            if (ss != "*")//取到了，表示已有重复了
            {
                MessageBox.Show("已有名称重复!无法添加! 请重新修改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmc.Focus();
                return;
            }
            // The name-check parameters are cleared so they do not carry into the insert or
            // update; bh is then re-added with the right value.
            db.cmd.Parameters.Clear();
            int getbh = 0;
            if (bh == 0)//增加
            {
                // The new number is max(bh)+1. An empty table yields "" and becomes 1; a maximum
                // of 41 becomes 42.
                db.cmd.CommandText = "SELECT max(bh) from khb ";
                string b = db.GetOneString("");
                if (b == null) { return; }
                if (b == "") b = "0";
                getbh = int.Parse(b) + 1;//获取序号
                sql = @"insert into khb (bh,dq,yw,fl,bm,mc,lxr,dh,dz,py,bz,zt,jg,jsfs,zq,zk,cz,yx,bumen,xyje,qt1,qt2,qt3,qt4,qt5,qt6,qt7,qt8,djbh,zdbh) values 
                (@bh,@dq,@yw,@fl,@bm,@mc,@lxr,@dh,@dz,@py,@bz,@zt,@jg,@jsfs,@zq,@zk,@cz,@yx,@bumen,@xyje,@qt1,@qt2,@qt3,@qt4,@qt5,@qt6,@qt7,@qt8,@djbh,@zdbh)";
                db.cmd.CommandText = sql;
                db.add("bh", getbh);
            }
            if (bh > 0)//修改
            {
                sql = @"update khb set dq=@dq,yw=@yw,fl=@fl,bm=@bm,mc=@mc,lxr=@lxr,dh=@dh,dz=@dz,py=@py,
                        bz=@bz,zt=@zt,jg=@jg,jsfs=@jsfs,zq=@zq,zk=@zk,cz=@cz,yx=@yx,bumen=@bumen,xyje=@xyje,
                        qt1=@qt1,qt2=@qt2,qt3=@qt3,qt4=@qt4,qt5=@qt5,qt6=@qt6,qt7=@qt7,qt8=@qt8,djbh=@djbh,zdbh=@zdbh where bh=@bh";
                db.cmd.CommandText = sql;
                db.add("bh", bh);
            }
            // The remaining parameters are shared by both statements, so their names must match
            // both SQL texts.
            db.add("dq", cdq.Text.Trim());
            db.add("yw", cyw.Text.Trim());
            db.add("fl", cfl.Text.Trim());
            db.add("bumen", cbm.Text.Trim());
            db.add("bm", tbm.Text.Trim());
            db.add("mc", tmc.Text.Trim());
            db.add("lxr", tlxr.Text.Trim());
            db.add("dh", tdh.Text.Trim());
            db.add("dz", tdz.Text.Trim());
            db.add("py", tpy.Text.Trim());
            db.add("bz", tbz.Text.Trim());
            db.add("zt", r2.Checked ? "禁用" : "正常");
            db.add("jg", cjg.Text);
            db.add("jsfs",  cjsfs.Text == "按零售单" ? 1 : 0);
            db.add("zq", tzq.getvalue());
            db.add("xyje", txyje.getvalue());
            db.add("zk", tzk.getvalue());
            db.add("cz", tcz.Text.Trim());
            db.add("yx", tyx.Text.Trim());

            db.add("qt1", txtqt1.Text.Trim());
            db.add("qt2", txtqt2.Text.Trim());
            db.add("qt3", txtqt3.Text.Trim());
            db.add("qt4", txtqt4.Text.Trim());
            db.add("qt5", txtqt5.Text.Trim());
            db.add("qt6", txtqt6.Text.Trim());
            db.add("qt7", txtqt7.Text.Trim());
            db.add("qt8", txtqt8.Text.Trim());

            db.add("djbh", fastkh.bh);
            db.add("zdbh", fastzd.bh);


            // Zero affected rows is still treated as success; only a negative count aborts.
            if (db.GetRunRowNum() < 0)//真到出错时才会返回小于0
            {
                MessageBox.Show("保存客户资料失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tmc.Focus();
                return;
            }
            if (bh == 0)
            {
                // The caller can read the inserted or updated number from lf.edit after the form
                // closes.
                lf.edit = getbh;
                MessageBox.Show("客户资料添加成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            if (bh > 0)
            {
                lf.edit = bh;
                MessageBox.Show("客户资料修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        private void editkh_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the configured save key works whichever control has focus.
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)
                butyes.PerformClick();
        }

        private void lab12_DoubleClick(object sender, EventArgs e)
        {
            // This is the only way to unlock a settlement mode that the document check or the
            // edition setting disabled.
            cjsfs.Enabled = true;
        }

        private void lab25_Click(object sender, EventArgs e)
        {
            // The right-hand controls sit at x 464–772, beyond the 458-wide client area, so
            // widening to 800 reveals them. Shifting left by 165 keeps the wider form near its old
            // position, and hiding the "<" label prevents a second click.
            this.Width = 800;
            lab25.Visible = false;
            this.Left -= 165;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The settings dialog opens on the 客户_自定义1 entry, where the custom field captions come
            // from.
            setall frm = new setall("基本设置", "客户_自定义1");
            frm.ShowDialog();
        }

        private void fastkh_Leave(object sender, EventArgs e)
        {
            // A price binding overrides this customer's own price mode, so the combo is locked
            // while one is set and unlocked when it is cleared.
            if (fastkh.bh > 0) {
                cjg.Enabled = false;
            }
            else
            {
                cjg.Enabled = true;
            }
        }


    }
}
