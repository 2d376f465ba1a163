/*
 * Groups a DataView's rows into a tree, by one or more columns from the outermost in, and filters
 * the view to the group that is clicked. start(bs, dv) reads the saved choices for bs from
 * setgroup, puts each choice and a 分组设置 entry in the right-click menu, and builds the tree for the
 * default grouping. The other start overload and addmenu build straight from the column names they
 * are given. build keeps the view and the valid columns in fields, and tv_AfterSelect turns the
 * path from the root into a RowFilter over those same columns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    /// <summary>
    /// 分组树:按分组列建立节点,点击节点时过滤表格的 DataView.右键菜单选择分组和打开分组设置.
    /// </summary>
    public class tree : UserControl
    {
        TreeView tv = new TreeView();
        ContextMenuStrip menu = new ContextMenuStrip();
        string key = "";
        DataView dv;
        /// <summary>
        /// Grouping columns in tree-level order: level-1 nodes use cols[0], level-2 nodes use
        /// cols[1], and so on.
        /// </summary>
        string[] cols = new string[0];

        public tree()
        {
            tv.Dock = DockStyle.Fill;
            tv.HideSelection = false;
            tv.ContextMenuStrip = menu;
            tv.AfterSelect += tv_AfterSelect;
            this.Controls.Add(tv);
        }

        /// <summary>
        /// 树开始:分组列取自 setgroup 中该标识的默认分组,分组选择列在右键菜单中
        /// </summary>
        public void start(string bs, DataView dv1)
        {
            key = bs;
            db_class db = new db_class("select 分组选择,默认分组 from setgroup where 标识=@bs");
            string fz = "", mr = "";
            if (db.ok)
            {
                db.add("bs", bs);
                DataView g = db.GetDataView();
                if (g != null && g.Count > 0) { fz = g[0]["分组选择"].ToString(); mr = g[0]["默认分组"].ToString(); }
            }
            menu.Items.Clear();
            foreach (string s in fz.Split(new char[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string c = s.Trim();
                // Each handler captures its own c and reads the dv field when clicked, so it
                // regroups whichever view was built last.
                menu.Items.Add(c, null, delegate { build(dv, split(c)); });
            }
            menu.Items.Add("分组设置", null, delegate
            {
                lf.edit = 0;
                new Class_tree_set(key).ShowDialog();
                // The tree is rebuilt only when the settings dialog leaves lf.edit at 1. It is
                // reset to 0 first so that an older value cannot trigger a rebuild.
                if (lf.edit == 1) start(key, dv);
            });
            build(dv1, split(mr));
        }

        public void start(DataView dv1, string c1, string c2, string c3)
        {
            build(dv1, new string[] { c1, c2, c3 });
        }

        /// <summary>
        /// 分组列由外到内
        /// </summary>
        public void addmenu(string[] c, string mc, DataView dv1)
        {
            build(dv1, c);
        }

        /// <summary>
        /// 多层分组:Class_tree_set 说明以 > 分隔,也接受 + - /
        /// </summary>
        static string[] split(string s)
        {
            // For example, "客户>地区" gives two levels, with 客户 as the outer one.
            return s.Split(new char[] { '>', '+', '-', '/' }, StringSplitOptions.RemoveEmptyEntries);
        }

        void build(DataView dv1, string[] c)
        {
            dv = dv1;
            // Null names, blank names and names not in the table are dropped, so a bad choice only
            // gives fewer levels. With a null view, no column survives.
            cols = Array.FindAll(c, s => s != null && s.Trim() != "" && dv1 != null && dv1.Table.Columns.Contains(s.Trim()));
            for (int i = 0; i < cols.Length; i++) cols[i] = cols[i].Trim();
            tv.BeginUpdate();
            tv.Nodes.Clear();
            TreeNode root = tv.Nodes.Add("全部");
            if (dv != null)
            {
                // Walks Table.Rows rather than the view, so the tree shows every undeleted row
                // even while a RowFilter is active.
                foreach (DataRow r in dv.Table.Rows)
                {
                    if (r.RowState == DataRowState.Deleted) continue;
                    TreeNode n = root;
                    foreach (string col in cols)
                    {
                        // DBNull.ToString() gives "", so null values group under the (空) node.
                        string v = r[col].ToString();
                        // An empty key finds no node in .NET, so the key is never empty.
                        TreeNode f = n.Nodes["=" + v];
                        // Tag keeps the raw value, not the (空) caption, for tv_AfterSelect to
                        // compare against.
                        if (f == null) { f = n.Nodes.Add("=" + v, v == "" ? "(空)" : v); f.Tag = v; }
                        n = f;
                    }
                }
            }
            root.Expand();
            tv.EndUpdate();
        }

        void tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (dv == null) return;
            string filter = "";
            // Walks up from the clicked node and stops below the root, so selecting 全部 gives an
            // empty filter and shows every row.
            for (TreeNode n = e.Node; n.Parent != null; n = n.Parent)
            {
                // Conditions are added from the innermost node outward. IsNull(Convert(...)) lets
                // a null cell match the '' of a (空) node, and quotes in values are doubled. For
                // example, 华东 under 张三 with cols 客户, 地区 gives …[地区]…='华东' and …[客户]…='张三'.
                filter = (filter == "" ? "" : filter + " and ") + "IsNull(Convert([" + cols[n.Level - 1] + "],'System.String'),'')='" + n.Tag.ToString().Replace("'", "''") + "'";
            }
            dv.RowFilter = filter;
        }
    }
}
