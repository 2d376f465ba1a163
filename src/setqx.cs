/*
 * Lets an operator who holds the 所有 permission edit the permission text of every operator in
 * ygb.qx. The constructor turns away anyone else, fills the check list from qxlist and the
 * operator list from ygb in bh order, and keeps those rows in dv so that a list index points
 * straight at a row. Picking an operator runs load to tick the names in its stored text. Saving
 * joins the ticks with save, writes them by bh, updates the cached row, and replaces lf.czqx at
 * once when the edited operator is the one signed in.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 设置权限: 编辑操作员(ygb)的权限名称(qx)。权限名称就是程序中用 lf.czqx.Contains("…") 检查的字符串。
    /// </summary>
    public class setqx : myform
    {
        /// <summary>
        /// 程序中检查的全部权限名称,"所有" 表示全部权限。
        /// </summary>
        public static readonly string[] qxlist = new string[] {
            "所有",
            "商品资料编辑", "客户资料", "客户资料编辑", "供应商资料编辑", "员工资料编辑", "收支资料编辑", "仓库资料编辑",
            "账户资料", "账户资料查看", "账期信用", "客户定价录入", "客户定价查询", "状态更改", "制定特价计划",
            "进价查看", "价格4查看", "价格5查看", "利润查看",
            "销售单录入", "销售单编辑", "销售单查询", "销售单打印", "销售单审核", "销售单反审核", "销售单删除",
            "退货单录入", "退货单编辑", "销售订单录入", "报价单录入", "零售单录入", "赠送单录入",
            "入库单录入", "入库单编辑", "采购订单录入", "损益单录入", "盘点单录入", "盘点单编辑",
            "提货录入", "发货单录入", "发货单编辑", "发货单打印",
            "收款单录入", "付款单录入", "收支录入", "收支编辑", "其他应收应付录入", "银行存取款录入",
            "销售报表", "进货报表", "库存报表", "客户报表", "应收应付报表", "收支报表", "日报表", "代收货款报表", "运单报表",
            "托运单录入", "托运单编辑", "托运单查询", "托运单删除", "托运单审核", "托运单审核取消", "托运单反审核",
            "客户运费结算", "客户运费审核", "客户运费反审核", "同行运费结算", "签回单管理", "单据领用管理", "单据作废管理", "单据启用与封存",
            "系统设置", "数据备份", "月结账", "日结账"
        };

        /// <summary>
        /// 把保存的权限文本拆成名称(逗号、空格、分号都可作分隔)。
        /// </summary>
        public static void load(CheckedListBox c, string qx)
        {
            // Splits on ASCII and full-width commas, spaces, semicolons and line breaks, and drops
            // empty pieces, so "销售单录入, 销售单查询" and "销售单录入;销售单查询" both give the same two names.
            string[] s = qx.Split(new char[] { ',', ' ', ';', '，', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // An item is ticked only when a stored name matches its text exactly. Stored names not
            // in qxlist tick nothing, and save writes back only ticked items.
            for (int i = 0; i < c.Items.Count; i++)
                c.SetItemChecked(i, Array.IndexOf(s, c.Items[i].ToString()) >= 0);
        }

        /// <summary>
        /// 选中的权限名称,以逗号连接。
        /// </summary>
        public static string save(CheckedListBox c)
        {
            string s = "";
            // Joins the ticked items in list order with no trailing comma, and gives "" when
            // nothing is ticked. For example, ticking 所有 and 日报表 gives "所有,日报表".
            foreach (object o in c.CheckedItems) s += (s == "" ? "" : ",") + o.ToString();
            return s;
        }

        private ListBox lyg;
        private CheckedListBox cqx;
        private but butyes;
        private but butno;
        private but butall;
        private but butnone;
        private lab lab1;
        private lab lab2;
        /// <summary>
        /// Operator rows in bh order. lyg holds their xm values in the same order, so
        /// lyg.SelectedIndex indexes dv directly.
        /// </summary>
        DataView dv;

        public setqx()
        {
            // 只有拥有全部权限的操作员才能分配权限
            string q = "所有";
            // The check runs before InitializeComponent, so a refused form is left with no
            // controls and with ok set to false.
            if (!lf.czqx.Contains(q))
            {
                MessageBox.Show("没有 [" + q + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ok = false;
                return;
            }
            InitializeComponent();
            // The items must be in place before an operator is selected below, because selecting
            // one runs load against these items.
            cqx.Items.AddRange(qxlist);
            db_class db = new db_class("select bh,xm,qx from ygb order by bh");
            if (!db.ok) { ok = false; return; }
            dv = db.GetDataView();
            if (dv == null) { ok = false; return; }
            foreach (DataRowView r in dv) lyg.Items.Add(r["xm"].ToString());
            // Setting SelectedIndex raises SelectedIndexChanged, which ticks the first operator's
            // stored permissions.
            if (lyg.Items.Count > 0) lyg.SelectedIndex = 0;
        }

        private void lyg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lyg.SelectedIndex < 0) return;
            load(cqx, dv[lyg.SelectedIndex]["qx"].ToString());
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            if (lyg.SelectedIndex < 0)
            {
                MessageBox.Show("请选择操作员!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string xm = dv[lyg.SelectedIndex]["xm"].ToString();
            string qx = save(cqx);
            // The operator named 管理员 cannot lose 所有, and the constructor requires 所有, so that
            // account can always reopen this form.
            if (xm == "管理员" && !cqx.CheckedItems.Contains("所有"))
            {
                MessageBox.Show("管理员必须拥有 [所有] 权限!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            db_class db = new db_class("update ygb set qx=@qx where bh=@bh");
            if (!db.ok) return;
            db.add("qx", qx);
            // The cast needs bh to be an int column. The update must touch exactly one row,
            // otherwise neither the cache nor lf changes.
            db.add("bh", (int)dv[lyg.SelectedIndex]["bh"]);
            if (db.GetRunRowNum() != 1)
            {
                MessageBox.Show("保存权限失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Writing into the cached row means that reselecting this operator shows what was
            // saved without querying again.
            dv[lyg.SelectedIndex].Row["qx"] = qx;
            // 修改的是当前操作员时,立即生效
            if ((int)dv[lyg.SelectedIndex]["bh"] == lf.czybh) lf.czqx = qx;
            lf.edit = 1;
            MessageBox.Show(xm + " 的权限已保存!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void butall_Click(object sender, EventArgs e)
        {
            // 全选 ticks every item, 所有 included.
            for (int i = 0; i < cqx.Items.Count; i++) cqx.SetItemChecked(i, true);
        }

        private void butnone_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < cqx.Items.Count; i++) cqx.SetItemChecked(i, false);
        }

        private void butno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lyg = new ListBox();
            this.cqx = new CheckedListBox();
            this.butyes = new but();
            this.butno = new but();
            this.butall = new but();
            this.butnone = new but();
            this.lab1 = new lab();
            this.lab2 = new lab();
            this.SuspendLayout();
            // 中文 Windows 的默认字体;没有设置字体的控件用它
            this.Font = new Font("宋体", 9F);
            Font f = new Font("宋体", 10.5F);
            this.lab1.AutoSize = true; this.lab1.Font = f; this.lab1.Location = new Point(10, 10); this.lab1.Text = "操作员";
            this.lab2.AutoSize = true; this.lab2.Font = f; this.lab2.Location = new Point(180, 10); this.lab2.Text = "权限(勾选)";
            this.lyg.Font = f; this.lyg.Location = new Point(10, 32); this.lyg.Size = new Size(160, 400); this.lyg.Name = "lyg";
            this.lyg.SelectedIndexChanged += new EventHandler(this.lyg_SelectedIndexChanged);
            this.cqx.Font = f; this.cqx.Location = new Point(180, 32); this.cqx.Size = new Size(470, 400); this.cqx.Name = "cqx";
            this.cqx.CheckOnClick = true; this.cqx.MultiColumn = true; this.cqx.ColumnWidth = 150;
            this.butall.Font = f; this.butall.Location = new Point(180, 442); this.butall.Size = new Size(75, 28); this.butall.Text = "全选"; this.butall.Name = "butall";
            this.butall.Click += new EventHandler(this.butall_Click);
            this.butnone.Font = f; this.butnone.Location = new Point(262, 442); this.butnone.Size = new Size(75, 28); this.butnone.Text = "全清"; this.butnone.Name = "butnone";
            this.butnone.Click += new EventHandler(this.butnone_Click);
            this.butyes.Font = f; this.butyes.Location = new Point(494, 442); this.butyes.Size = new Size(75, 28); this.butyes.Text = "保存"; this.butyes.Name = "butyes";
            this.butyes.Click += new EventHandler(this.butyes_Click);
            this.butno.Font = f; this.butno.Location = new Point(575, 442); this.butno.Size = new Size(75, 28); this.butno.Text = "关闭"; this.butno.Name = "butno";
            this.butno.Click += new EventHandler(this.butno_Click);
            this.CancelButton = this.butno;
            this.ClientSize = new Size(662, 480);
            this.Controls.AddRange(new Control[] { lab1, lab2, lyg, cqx, butall, butnone, butyes, butno });
            this.Name = "setqx";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置权限";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
