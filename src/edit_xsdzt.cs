/*
 * Edits in bulk the columns qt1 to qt5 and bz of the xsd rows whose bh values are listed in bhall.
 * On load, each combo box is filled with the distinct values its column holds in recent rows. When
 * bhnn is 1, the single row is also read so that its current values prefill the fields. On save,
 * each ticked box runs its own update and sets lf.edit to 1, then the form closes. The caller must
 * set bhall, and bhnn if needed, before the form loads, because both the load and the save
 * handlers read them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    public partial class edit_xsdzt : netbuild.myform
    {
        /// <summary>
        /// Inserted verbatim into "in(...)" and after "bh=", so it holds a comma-separated list of
        /// bh values; for example "3,7,9" gives where bh in(3,7,9). With bhnn set to 1 it must hold
        /// exactly one bh.
        /// </summary>
        public string bhall = "";
        public edit_xsdzt()
        {
            InitializeComponent();
            // The checkbox captions come from the configured names of custom fields 1 to 5 and
            // replace the designer's placeholder text.
            cqt1.Text = lf.set.销售单_自定义1;
            cqt2.Text = lf.set.销售单_自定义2;
            cqt3.Text = lf.set.销售单_自定义3;
            cqt4.Text = lf.set.销售单_自定义4;
            cqt5.Text = lf.set.销售单_自定义5;
        }
        private void butno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A value of 1 switches Load into single-record mode; any other value leaves all fields
        /// blank and ch1 ticked.
        /// </summary>
        public int bhnn = 0;
        private void butyes_Click(object sender, EventArgs e)
        {

            // One command object is reused for every update, and each branch replaces the text
            // before running it.
            netbuild.db_class dbtemp1 = new netbuild.db_class("update xsd set qt1=@qt1 ");

            if (cqt1.Checked)
            {
                dbtemp1.cmd.Parameters.AddWithValue("@qt1", tqt1.Text.Trim());
                // When ch1 is ticked (the default), " and qt1=''" is appended, so only rows whose
                // qt1 is empty get the new value and existing values survive.
                dbtemp1.cmd.CommandText = "update xsd set qt1=@qt1 where bh in(" + bhall + ")" + (ch1.Checked ? " and qt1=''" : "");
                // The error box appears and the handler stops only when the result is below -1;
                // updates that already ran stay written, and the form stays open.
                if (dbtemp1.GetRunRowNum() < -1) { MessageBox.Show("写入错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                lf.edit = 1;
            }
            if (cqt2.Checked)
            {
                dbtemp1.cmd.Parameters.AddWithValue("@qt2", tqt2.Text.Trim());
                dbtemp1.cmd.CommandText = "update xsd set qt2=@qt2 where bh in(" + bhall + ")" + (ch1.Checked ? " and qt2=''" : "");
                if (dbtemp1.GetRunRowNum() < -1) { MessageBox.Show("写入错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                lf.edit = 1;
            }
            if (cqt3.Checked)
            {
                dbtemp1.cmd.Parameters.AddWithValue("@qt3", tqt3.Text.Trim());
                dbtemp1.cmd.CommandText = "update xsd set qt3=@qt3 where bh in(" + bhall + ")"+(ch1.Checked?" and qt3=''":"");
                if (dbtemp1.GetRunRowNum() < -1) { MessageBox.Show("写入错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                lf.edit = 1;
            }
            if (cqt4.Checked)
            {
                dbtemp1.cmd.Parameters.AddWithValue("@qt4", tqt4.Text.Trim());
                dbtemp1.cmd.CommandText = "update xsd set qt4=@qt4 where bh in(" + bhall + ")" + (ch1.Checked ? " and qt4=''" : "");
                if (dbtemp1.GetRunRowNum() < -1) { MessageBox.Show("写入错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                lf.edit = 1;
            }
            if (cqt5.Checked)
            {
                dbtemp1.cmd.Parameters.AddWithValue("@qt5", tqt5.Text.Trim());
                dbtemp1.cmd.CommandText = "update xsd set qt5=@qt5 where bh in(" + bhall + ")" + (ch1.Checked ? " and qt5=''" : "");
                if (dbtemp1.GetRunRowNum() < -1) { MessageBox.Show("写入错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                lf.edit = 1;
            }
            // The remark column bz follows the same pattern as the qt columns, including the ch1
            // filter.
            if (cbz.Checked)
            {
                dbtemp1.cmd.Parameters.AddWithValue("@bz", tbz.Text.Trim());
                dbtemp1.cmd.CommandText = "update xsd set bz=@bz where bh in(" + bhall + ")" + (ch1.Checked ? " and bz=''" : "");
                if (dbtemp1.GetRunRowNum() < -1) { MessageBox.Show("写入错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                lf.edit = 1;
            }
            this.Close();
        }

        private void edit_xsdzt_Load(object sender, EventArgs e)
        {
            // Only rows with rq less than 60 days before today feed the suggestions; the group by
            // yields each value once, and order by 1 sorts by it.
            netbuild.db_class dbtemp1 = new netbuild.db_class("SELECT qt1 from xsd where DATEDIFF(day,rq,getdate())<60  group by qt1 order by 1");
            // On any query failure the form disposes itself and returns, so the rest of the lists
            // stay unfilled.
            if (!dbtemp1.ok) { base.Dispose(); return; }
            DataView dv1 = dbtemp1.GetDataView();if (dv1 == null) { base.Dispose(); return; }
            for (int i = 0; i < dv1.Table.Rows.Count; i++)
            {
                tqt1.Items.Add(dv1.Table.Rows[i][0].ToString());
            }
            dbtemp1.cmd.CommandText = "SELECT qt2 from xsd  where DATEDIFF(day,rq,getdate())<60 group by qt2 order by 1";
            dv1 = dbtemp1.GetDataView();if (dv1 == null) { base.Dispose(); return; }
            for (int i = 0; i < dv1.Table.Rows.Count; i++)
            {
                tqt2.Items.Add(dv1.Table.Rows[i][0].ToString());
            }
            dbtemp1.cmd.CommandText = "SELECT qt3 from xsd  where DATEDIFF(day,rq,getdate())<60 group by qt3 order by 1";
            dv1 = dbtemp1.GetDataView(); if (dv1 == null) { base.Dispose(); return; }
            for (int i = 0; i < dv1.Table.Rows.Count; i++)
            {
                tqt3.Items.Add(dv1.Table.Rows[i][0].ToString());
            }
            dbtemp1.cmd.CommandText = "SELECT qt4 from xsd  where DATEDIFF(day,rq,getdate())<60 group by qt4 order by 1";
            dv1 = dbtemp1.GetDataView(); if (dv1 == null) { base.Dispose(); return; }
            for (int i = 0; i < dv1.Table.Rows.Count; i++)
            {
                tqt4.Items.Add(dv1.Table.Rows[i][0].ToString());
            }
            dbtemp1.cmd.CommandText = "SELECT qt5 from xsd  where DATEDIFF(day,rq,getdate())<60 group by qt5 order by 1";
            dv1 = dbtemp1.GetDataView(); if (dv1 == null) { base.Dispose(); return; }
            for (int i = 0; i < dv1.Table.Rows.Count; i++)
            {
                tqt5.Items.Add(dv1.Table.Rows[i][0].ToString());
            }

            // In single-record mode ch1 is cleared so saving overwrites non-empty values, and cbz
            // is ticked so the prefilled remark is saved as well.
            if (bhnn == 1)
            {
                ch1.Checked = false;
                dbtemp1.cmd.CommandText = "select * from xsd where bh=" + bhall;
                DataView dv2 = dbtemp1.GetDataView();
                // Reads the first returned row only.
                tqt1.Text = dv2.Table.Rows[0]["qt1"].ToString();
                tqt2.Text = dv2.Table.Rows[0]["qt2"].ToString();
                tqt3.Text = dv2.Table.Rows[0]["qt3"].ToString();
                tqt4.Text = dv2.Table.Rows[0]["qt4"].ToString();
                tqt5.Text = dv2.Table.Rows[0]["qt5"].ToString();
                tbz.Text = dv2.Table.Rows[0]["bz"].ToString();
                cbz.Checked = true;
            }
        }

    }
}
