/*
 * Edits the grouping settings stored in the setgroup table for the identifier passed to the
 * constructor. Loading fills the two boxes from that row, or inserts an empty row when none
 * exists. Saving writes both boxes back to that row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
    public partial class Class_tree_set : myform
    {
        public Class_tree_set(string bs)
        {
            bsis = bs;
            InitializeComponent();

            this.Text += " [" + bs + "]";
        }

        public string bsis;

        /// <summary>
        /// Doubles single quotes so each value can sit inside the quoted SQL literals built below;
        /// null becomes an empty string.
        /// </summary>
        private static string sqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        private void Class_tree_set_Load(object sender, EventArgs e)
        {

            db_class ydb = new db_class("select * from setgroup where 标识='" + sqlText(bsis) + "' ");
            DataView mydv = ydb.GetDataView();

            // With no row yet, one is inserted so the later update has a row to match, and both
            // boxes stay empty.
            if (mydv.Table.Rows.Count == 0)
            {
                ydb.cmd.CommandText = "insert into setgroup (标识) values ('" + sqlText(bsis) + "')";
                ydb.GetRunRowNum();
                return;
            }

            tfz.Text = mydv.Table.Rows[0]["分组选择"].ToString();
            tmr.Text = mydv.Table.Rows[0]["默认分组"].ToString();

        }

        private void butyes_Click(object sender, EventArgs e)
        {
            db_class ydb = new db_class("update setgroup set 分组选择='" + sqlText(tfz.Text) + "', 默认分组='" + sqlText(tmr.Text) + "' where 标识='" + sqlText(bsis) + "'");

            // Any result other than one shows an error and leaves the form open, so lf.edit is set
            // only after a save that returned one.
            if (ydb.GetRunRowNum() != 1)
            {
                MessageBox.Show("保存分组错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("保存成功!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);

            lf.edit = 1;

            this.Close();
        }

    }
}
