/*
 * Merges one product record into another inside a single serializable transaction. The constructor
 * checks lf.czqx before building any controls and starts both pickers. bsave_Click validates the
 * two picks and asks for confirmation. It then rewrites hh from the old bh to the new one across
 * the listed detail tables, deleting khdjb rows for the old value instead. Next it removes the old
 * spb row and rebuilds kcb and khkcb from lf.SqlKc and lf.SqlKhKc. A failing step rolls back and
 * returns; on success the old bh goes to lf.edit and the form closes.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace caltalia
{
    public partial class set_sp_change : myform
    {
        public set_sp_change()
        {
            string czqx = "所有";
            // If the check fails, ok is set false and InitializeComponent is skipped, so the form
            // has no controls.
            if (!lf.czqx.Contains(czqx) && !lf.czqx.Contains("所有"))
            {
                MessageBox.Show("没有 [" + czqx + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            // Both pickers load the same source with the same arguments, so either can pick any
            // row of it.
            fastsp.start("筛选_品名表", 0, 200);
            fastsp2.start("筛选_品名表", 0, 200);
        }
        private void set_sp_change_Load(object sender, EventArgs e)
        {
        }
        private void bsave_Click(object sender, EventArgs e)
        {
            // The zero test runs before the equality test, so two empty pickers report emptiness
            // rather than sameness.
            if (fastsp.bh==0 || fastsp2.bh==0)
            {
                MessageBox.Show("原品名 与 新品名 不能为空!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Information);
                fastsp.Focus();
                return;
            }
            if (fastsp.bh == fastsp2.bh)
            {
                MessageBox.Show("原品名 与 新品名 不能相同!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                fastsp2.Focus();
                return;
            }

            // Button2 makes No the default, so pressing Enter cancels the merge.
            DialogResult dr = MessageBox.Show("是否确认把 "+ fastsp.txt1.Text +" 合并到 " + fastsp2.txt1.Text + " ?",lf.ts,MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.No)
            {
                return;
            }

            // All statements run as one batch sharing the two parameters bound below.
            string sql = "update xsdmx set hh=@hhnew where hh=@hhold ; update xsthdmx set hh=@hhnew where hh=@hhold ; \r\n" +
                "                            update rkdmx set hh=@hhnew where hh=@hhold ; update rkthdmx set hh=@hhnew where hh=@hhold ; \r\n" +
                "                            update zsdmx set hh=@hhnew where hh=@hhold ; update dbdmx set hh=@hhnew where hh=@hhold ; \r\n" +
                "                            update sydmx set hh=@hhnew where hh=@hhold ; update pddmx set hh=@hhnew where hh=@hhold ; \r\n" +
                "                            update lsdmx set hh=@hhnew where hh=@hhold ; update bjdmx set hh=@hhnew where hh=@hhold ; \r\n" +
                "                            update tjmx set hh=@hhnew where hh=@hhold ; update cgddmx set hh=@hhnew where hh=@hhold ; \r\n" +
                "                            " +

                "update khpddmx set hh=@hhnew where hh=@hhold ; delete from khdjb where hh=@hhold ;update spzhdmx set hh=@hhnew where hh=@hhold\r\n" +
                            "                            ";
            db_class db = new db_class(sql);
            if (!db.ok) { return; }

            // Each later statement reuses db.cmd under this transaction, so a rollback undoes the
            // whole merge.
            System.Data.SqlClient.SqlTransaction tx = lf.conis.BeginTransaction(System.Data.IsolationLevel.Serializable);
            db.cmd.Transaction = tx;
            db.add("hhold", fastsp.bh);
            db.add("hhnew", fastsp2.bh);
            // Only a negative result counts as failure; zero rows touched is accepted when the old
            // bh has no business.
            if (db.GetRunRowNum() <0)
            {
                tx.Rollback();
                MessageBox.Show("替换相关业务发生错误!",lf.ts,MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            db.cmd.CommandText = "delete from spb where bh=@hhold";
            // Exactly one spb row must go; a result of zero or more than one rolls back the detail
            // rewrites too.
            if (db.GetRunRowNum() !=1)
            {
                tx.Rollback();
                MessageBox.Show("删除 原品名 失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //更换品名后库存变化,需要全部重写

            db.cmd.CommandText = " delete from kcb";
            if (db.GetRunRowNum() <0)
            {
                tx.Rollback();
                MessageBox.Show("删除原库存错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The marker text is stripped from lf.SqlKc before it is appended to the insert.
            db.cmd.CommandText = "insert into kcb (hh,ck,sl) " + lf.SqlKc.Replace("条件限制", "")  ;
            if (db.GetRunRowNum() < 0)
            {
                tx.Rollback();
                MessageBox.Show("写入库存错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            db.cmd.CommandText = " delete from khkcb";
            if (!db.ok) { return; }
            if (db.GetRunRowNum() < 0)

            {
                tx.Rollback();
                MessageBox.Show("删除原门店库存错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Rows are grouped by kh and hh with sl as the sum of jeint minus jeout; for example,
            // rows 10/0 and 0/3 give sl 7.
            db.cmd.CommandText = "insert into khkcb (kh,hh,sl) select kh,hh,sum(jeint-jeout) as sl from (" + lf.SqlKhKc + ") AS AA group by kh,hh";
            if (db.GetRunRowNum() < 0)
            {
                tx.Rollback();
                MessageBox.Show("重写门店库存错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Commit happens only after all six steps succeed.
            tx.Commit();


            MessageBox.Show("完成合并!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // lf.edit receives the old bh, whose spb row is now deleted.
            lf.edit = fastsp.bh;
            this.Close();
        }
        private void bexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
