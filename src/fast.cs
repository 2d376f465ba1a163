/*
 * A text box with a drop-down grid for picking a record by its display name while keeping its
 * numeric 编号 in bh. One of the start overloads binds the grid to a DataView, either one that is
 * passed in or one loaded through lf.getsql and db_class. Typing then filters that view through
 * RowFilter, and Enter, a double click or leaving the control copies the current row's first
 * column into the text and its 编号 and index into bh and row. In popup mode (sele) no grid is used:
 * Enter runs getbh against the database, and a set_sele dialog resolves several matches. The flag
 * setis marks text that code has set, so txt1_TextChanged skips refiltering for it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace caltalia
{
    public partial class fast : UserControl
    {
        public fast()
        {
            InitializeComponent();
            // Collapses the control to the text box alone; the grid below it only shows when the
            // height grows to txt1.Height + dg1.Height + 1.
            this.Height = txt1.Height;
        }

        #region 属性

        /// <summary>
        /// 编号
        /// </summary>
        public int bh { get; set; }

        /// <summary>
        /// 表格选中行的编号
        /// </summary>
        public int row { get; set; }

        #endregion

        #region 公共变量
        /// <summary>
        /// 查询命令
        /// </summary>
        public string tj = "";
        /// <summary>
        /// 视图数据表
        /// </summary>
        public DataView dvis;
        /// <summary>
        /// sql命令
        /// </summary>
        string sql = "";
        /// <summary>
        /// 表格高度
        /// </summary>
        public int hg;
       /// <summary>
       /// 旧文本
       /// </summary>
        string oldtxt = "";
        /// <summary>
        /// 记录是否以设置
        /// </summary>
        bool setis;
        /// <summary>
        /// 是否为选择状态
        /// </summary>
        public bool sele;
       #endregion

        /// <summary>
        /// 鼠标双击
        /// </summary>
        private void txt1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // In popup mode the grid is never shown, so a double click does nothing.
            if (sele)
            {
                return;
            }
            setis = false;
            // Clearing the text fires txt1_TextChanged with setis false, which sets a filter like
            // '%%', so every row is listed again.
            txt1.Text = "";
            bh = 0;
            row = 0;
            Height = txt1.Height + dg1.Height+1;
            dg1.Visible = true;
            dg1.Focus();
        }

        /// <summary>
        /// 加载时
        /// </summary>
        private void fast_Load(object sender, EventArgs e)
        {
            // lab1 only opens the grid, which popup mode does not use, so it is disabled there.
            if (sele)
            {
                lab1.Enabled = false;
            }
        }

        /// <summary>
        /// 离开时
        /// </summary>
        public void fast_Leave(object sender, EventArgs e)
        {
            if (sele)
            {
                return;
            }
            // Leaving with text and a current row commits that row: the text becomes its
            // first-column value even if the user typed something else, and bh and row take its 编号
            // and index.
            if(txt1.Text!=""&&dg1.CurrentRow!=null)
            {
                txt1.Text=dg1.CurrentRow.Cells[0].Value.ToString();
                bh = int.Parse(dg1.CurrentRow.Cells["编号"].Value.ToString());
                row = dg1.CurrentCell.RowIndex;
            }
            // Text with no current row, for example after a filter that matched nothing, cannot be
            // resolved, so it is discarded.
            if(txt1.Text!=""&&dg1.CurrentRow==null)   
            {
          
                txt1.Text = "";
                bh = 0;
                row = 0;
            }
            if (txt1.Text == "")
            {
                bh = 0;
                row = 0;
            }
            // Every non-popup exit collapses the grid and clears setis, so the next typing filters
            // again.
            Height = txt1.Height;
            dg1.Visible = false;
            setis= false;
        }

        /// <summary>
        /// 表格的数据源发生改变时
        /// </summary>
        private void dg1_DataSourceChanged(object sender, EventArgs e)
        {
            // Column 0 is the display column that filtering, matching and committing all read;
            // freezing it keeps it in view while scrolling.
            dg1.Columns[0].Frozen = true;
            for (int i = 0; i < dg1.Columns.Count; i++)
            {
                // 编号 and 拼音 are hidden but stay in the column collection, so Cells["编号"] and the
                // 拼音 clause of the row filter still work.
                if (dg1.Columns[i].Name == "编号")
                {
                    dg1.Columns[i].Visible = false;
                }
                if (dg1.Columns[i].Name == "拼音")
                {
                    dg1.Columns[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// 表格双击时
        /// </summary>
        private void dg1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The id is read before SetValue narrows the view to that one row.
            bh = int.Parse(dg1.CurrentRow.Cells["编号"].Value.ToString());
            row = dg1.CurrentCell.RowIndex;
            // setis is raised first so the text change made inside SetValue does not rerun the
            // filter.
            this.setis = true;
            SetValue(bh);
            // TAB moves focus to the next control before the grid is collapsed.
            System.Windows.Forms.SendKeys.Send("{TAB}");
            fast_Leave(null, EventArgs.Empty);
        }

        /// <summary>
        /// 表格按键
        /// </summary>
        private void dg1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // With an empty grid, Enter behaves like Escape: focus returns to the text box and
                // the control collapses, which discards any typed text.
                if (dg1.CurrentRow == null)
                {
                    ActiveControl = txt1;
                    fast_Leave(null, null);
                    return;
                }
                bh = (int)dg1.CurrentRow.Cells["编号"].Value;
                row = dg1.CurrentCell.RowIndex;
                this.setis = true;
                SetValue(bh);
                System.Windows.Forms.SendKeys.Send("{TAB}");
                fast_Leave(null, null);
            }
            // Escape keeps focus in the text box; fast_Leave still commits the current row if text
            // is present.
            if (e.KeyCode == Keys.Escape)
            {
                ActiveControl = txt1;
                fast_Leave(null, null);
            }
        }

        /// <summary>
        /// 文本框文本改变时
        /// </summary>
        private void txt1_TextChanged(object sender, EventArgs e)
        {
            if (sele)
            {
                return;
            }
            // Text set by SetValue or by a commit must not reopen the grid.
            if (this.setis)
            {
                return;
            }
            // With no data there is nothing to filter; this also avoids reading dg1.Columns[0]
            // after start loaded zero rows and left the grid without columns.
            if (dvis == null||dvis.Table.Rows.Count==0)
            {
                return;
            }

            string si = txt1.Text.Trim();
            // Escapes the LIKE wildcards for RowFilter by bracketing [, * and %, and doubles
            // single quotes for the string literal; the input 50%'s becomes the pattern 50[%]''s.
            string sf = si.Replace("[", "[[]").Replace("*", "[*]");
            sf = sf.Replace("%", "[%]");
            sf = sf.Replace("'", "''");
            // Matches the text anywhere in the first column, or anywhere in the 拼音 column when
            // that column exists.
            dvis.RowFilter = dg1.Columns[0].Name + " like '%" + sf + "%'";
            if (dg1.Columns.Contains("拼音"))
            {
                dvis.RowFilter += " or 拼音 like '%" + sf + "%'";
            }
            Height = txt1.Height + dg1.Height + 1;
            dg1.Visible = true;
            // The quote doubling is undone before comparing against the raw cell values. Each
            // exact match moves the current cell, so the last exact match in grid order wins.
            si = sf.Replace("''", "'");
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                string si1 = dg1[0, i].Value.ToString();
                if (si1 == si)
                {
                    dg1.CurrentCell = dg1[0, i];
                }
            }
        }


        /// <summary>
        /// 开始(视图)
        /// </summary>
        public void start(DataView dv11, int dgwidth, int dgheight)
        {
            // Binding a new view resets the previous choice and columns; DataSourceChanged then
            // freezes column 0 and hides the 编号 and 拼音 columns.
            dvis = dv11;
            bh = 0;
            row = 0;
            txt1.Text = "";
            dg1.Columns.Clear();
            dg1.DataSource = dvis;
            if (dgwidth != 0)
            {
                dg1.Columns[0].Width = dgwidth;
            }
            else
            {
                dg1.Columns[0].Width = txt1.Width;
            }
            this.Enabled = true;
            #region 设置表格高度
            if(dvis.Count<2)
            {
                dg1.Height = 50;
            }
            // The height fits all rows: the 18-pixel RowTemplate.Height set by the designer times
            // the row count, plus 5. With 10 rows that gives 185, which is kept when dgheight is 0
            // or larger; otherwise the height is capped, so a dgheight of 120 gives 120.
            int h2 = dg1.RowTemplate.Height * dvis.Count + 5;
            if (dgheight == 0 || h2 < dgheight)
            {
                dg1.Height = h2;
            }
            else
            {
                dg1.Height = dgheight;
            }
            #endregion
        }

        /// <summary>
        /// 开始(bs)
        /// </summary>
        public bool start(string bs, int dgwidth = 0, int dgheight = 0)
        {
            // lf.getsql maps the key bs to a query; an empty query makes start return false
            // without touching the control.
            sql = lf.getsql(bs);
            if (sql == "")
            {
                return false;
            }
            // When the setting selects 弹窗, lists whose key contains 客户 or 品名 switch to popup mode
            // and skip loading the grid. sele is never reset here, so once set it stays set for
            // later start calls.
            if (lf.set.客户选择方式 == "弹窗")
            {
                if (bs.Contains("客户") || bs.Contains("品名"))
                {
                    sele = true;
                }
            }
            if (sele)
            {
                this.Enabled = true;
                return true;
            }
            // tj is an extra condition in which < and > stand for quotes. It is spliced in after
            // each WHERE, so the tj lb=<A> turns WHERE x into WHERE lb='A' and x. The rewritten tj
            // is kept in the field.
            if (tj != "")
            {
                tj = tj.Replace("<", "'");
                tj = tj.Replace(">", "'");
                sql = sql.Replace("WHERE", "WHERE " + tj + " and");
            }
            db_class db = new db_class(sql);
            dvis = db.GetDataView();
            if (dvis == null)
            {
                return false;
            }
            dg1.Columns.Clear();
            // With no rows the grid stays without columns and the text shows a prompt;
            // txt1_TextChanged then returns early because the table is empty.
            if (dvis.Count == 0)
            {
                txt1.Text = "请添加";
                return true;
            }
            dg1.DataSource = dvis;
            if (dgwidth != 0)
            {
                dg1.Columns[0].Width = dgwidth;
            }
            else
            {
                dg1.Columns[0].Width = txt1.Width;
            }
            this.Enabled = true;
            #region 设置表格高度
            // Uses the same height rule as the DataView overload.
            int h = dg1.RowTemplate.Height * dvis.Count + 5;
            if (dgheight == 0 || h < dgheight)
            {
                dg1.Height = h;
            }
            else
            {
                dg1.Height = dgheight;
            }
            #endregion
            return true;

        }

        /// <summary>
        /// 文本框按键
        /// </summary>
        private void txt1_KeyDown(object sender, KeyEventArgs e)
        {
            // In popup mode, Enter with text searches the database through getbh; Handled stops
            // the key from reaching the text box.
            if (e.KeyCode == Keys.Enter && sele)
            {
                if (txt1.Text == "")
                {
                    return;
                }
                getbh();
                e.Handled = true;
                return;

            }
            if (sele)
            {
                return;
            }
            // Without a current row, the grid keys below have nothing to act on.
            if (dg1.CurrentRow == null)
            {
                return;
            }
            // A key press means the user is editing again, so filtering resumes.
            setis = false;
            if (e.KeyCode == Keys.Enter)
            {
                if(dg1.Rows.Count==0)
                {
                    txt1.Text = "";
                }
                else if (txt1.Text.Trim() != "")
                {
                    // Non-empty text is replaced by the current row's display value; fast_Leave
                    // then commits its 编号.
                    txt1.Text = dg1.CurrentRow.Cells[0].Value.ToString();
                }

                fast_Leave(this, EventArgs.Empty);

            }
            if (e.KeyCode == Keys.Down)
            {
                // Focus moves to the grid and the key is sent again there, so the selection moves
                // down one row.
                dg1.Focus();
                System.Windows.Forms.SendKeys.Send("{DOWN}");
            }
            if (e.KeyCode == Keys.Escape)
            {
                fast_Leave(this, EventArgs.Empty);
                txt1.Focus();
            }
        }

        /// <summary>
        /// 文本得到焦点时
        /// </summary>
        private void txt1_Enter(object sender, EventArgs e)
        {
            // oldtxt is the value that txt1_Leave restores in popup mode if the text was changed
            // but not confirmed.
            oldtxt = txt1.Text.Trim();

            if (sele) 
            {
                return;
            }
            setis = false;
            // Entering an empty box opens the full list at once.
            if (txt1.Text.Trim() == "")
            {
                Height = txt1.Height + dg1.Height + 1;
                dg1.Visible = true;
            }
        }

        /// <summary>
        /// 设置文本值
        /// </summary>
        public bool SetValue(int bhis)
        {
            // Zero means no selection and counts as success without changing anything.
            if (bhis == 0)
            {
                return true;
            }
            if (sele)
            {
                // Popup mode has no view, so the id is added after each WHERE of the stored query.
                // Only exactly one row is accepted; zero or several rows return false.
                string sql1 = sql.Replace("WHERE", "WHERE bh=" + bhis + " and");
                db_class db1 = new db_class(sql1);
                DataView dv = db1.GetDataView();
                if (dv == null)
                {
                    return false;
                }
                if (dv.Table.Rows.Count == 0)
                {
                    return false;
                }
                if (dv.Table.Rows.Count == 1)
                {

                    bh = bhis;
                    txt1.Text = dv.Table.Rows[0][0].ToString();
                    oldtxt = txt1.Text;
                }
                if (dv.Table.Rows.Count > 1)
                {
                    return false;
                }
                return true;
            }
            if (dvis == null)
            {
                return false;
            }
            // Narrows the bound view to the id, so the grid's current row is that single row,
            // which is why the text is read from dg1.CurrentRow. The filter stays in place until
            // the next typing or clear.
            dvis.RowFilter = "编号=" + bhis.ToString();

            if (dvis.Count == 1)
            {
                bh = bhis;
                txt1.Text = dg1.CurrentRow.Cells[0].Value.ToString();
                // setis blocks refiltering from this text change, and the height keeps the grid
                // hidden.
                setis = true;
                Height = txt1.Height;
                return true;

            }

            // An id that is not in the view restores the full list and opens the grid so the user
            // can pick again.
            dvis.RowFilter = "";
            txt1_MouseDoubleClick(null, null);

            MessageBox.Show("找不到对应编号! 原因可能是已被禁用,请重新选择或者放弃修改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// 设置文本值
        /// </summary>
        internal void SetValue(string p)
        {
            if (sele) //为弹窗选择时
            {
                return;
            }
            // Searches the whole table, ignoring any filter, for the first row whose trimmed first
            // column equals the trimmed text, and selects it by 编号; no match changes nothing.
            for (int i = 0; i < dvis.Table.Rows.Count; i++)
            {
                string str = dvis.Table.Rows[i][0].ToString();
                if (str.Trim() == p.Trim())
                {
                    int bh1 = int.Parse(dvis.Table.Rows[i]["编号"].ToString());
                    SetValue(bh1);
                    return;
                }
            }
        }

        /// <summary>
        /// 单击时, 展开视图选择
        /// </summary>
        private void lab1_Click(object sender, EventArgs e)
        {
            // Shares the double-click path, so it clears the text and opens the full grid.
            txt1_MouseDoubleClick(null, null);
        }

        /// <summary>
        /// 清理
        /// </summary>
        public void clear()
        {
            txt1.Text = "";
            bh = 0;
            // Popup mode has no view or grid to reset. Otherwise dvis is read here, so start must
            // have assigned it first.
            if (sele)
            {
                return;
            }
            dvis.RowFilter = "";
            row = 0;
            dg1.Visible = false;
            Height = txt1.Height;
        }

        /// <summary>
        /// 添加菜单单击时
        /// </summary>
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is cleared before the editor opens; a value still at zero afterwards is
            // treated as nothing added, and the reload is skipped.
            lf.edit = 0;

            // The control's Name picks the editor. Each editor is shown only when its ok is true
            // and is closed otherwise; fastzr uses the same editfy form as fastfy.
            switch (Name)
            {
                case "fastgys":
                    editgys editgys3 = new editgys();
                    if (editgys3.ok)
                    {
                        editgys3.ShowDialog();
                    }
                    else
                    {
                        editgys3.Close();
                    }
                    break;
                case "fastjsr":
                    edityg edityg3 = new edityg();
                    if (edityg3.ok)
                    {
                        edityg3.ShowDialog();
                    }
                    else
                    {
                        edityg3.Close();
                    }
                    break;
                case "fastck":
                    editck editck3 = new editck();
                    if (editck3.ok)
                    {
                        editck3.ShowDialog();
                    }
                    else
                    {
                        editck3.Close();
                    }
                    break;
                case "fastkh":
                    editkh editkh = new editkh();
                    if (editkh.ok)
                    {
                        editkh.ShowDialog();
                    }
                    else
                    {
                        editkh.Close();
                    }
                    break;
                case "fastfy":
                    editfy editfy = new editfy();
                    if (editfy.ok)
                    {
                        editfy.ShowDialog();
                    }
                    else
                    {
                        editfy.Close();
                    }
                    break;
                case "fastzr":
                    editfy editzr = new editfy();
                    if (editzr.ok)
                    {
                        editzr.ShowDialog();
                    }
                    else
                    {
                        editzr.Close();
                    }
                    break;
                case "fastzh":
                    editzh editzh3 = new editzh();
                    if (editzh3.ok)
                    {
                        editzh3.ShowDialog();
                    }
                    else
                    {
                        editzh3.Close();
                    }

                    break;
                default:
                    MessageBox.Show("请到基本资料添加!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
            }
            if (lf.edit == 0) return;
            // Reloads the list with the matching query and a height cap of 120 or 200.
            switch (Name)
            {
                case "fastgys":
                    start("筛选_供应商表", 0, 120);
                    break;
                case "fastjsr":
                    start("筛选_员工表", 0, 120);
                    break;
                case "fastck":
                    start("筛选_仓库表", 0, 200);
                    break;
                case "fastkh":
                    start("筛选_客户表", 0, 200);
                    break;
                case "fastfy":
                    start("筛选_收支表", 0, 200);
                    break;
                case "fastzr":
                    start("筛选_折让表", 0, 200);
                    break;
                case "fastzh":
                    start("筛选_账户表", 0, 200);
                    break;
                default:
                    break;

            }


            // Appending a space fires txt1_TextChanged, which, unless setis or sele is set,
            // reopens the grid. The trimmed pattern ignores the space, so every row is shown.
            txt1.Text += " ";
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void 复制CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txt1.Copy();
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        private void 粘贴PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txt1.Paste();
        }

        /// <summary>
        /// 剪切
        /// </summary>
        private void 剪切TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txt1.Cut();
        }


        private void b1_Click(object sender, EventArgs e)
        {
            添加ToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// 得到编号
        /// </summary>
        private void getbh()
        {
            // Brackets * and % and doubles quotes for the LIKE literal.
            string wb = txt1.Text.Trim();
            wb = wb.Replace("*", "[*]");
            wb = wb.Replace("%", "[%]");
            wb = wb.Replace("'", "''");
            // Limits rows to the configured maximum. Replace is case-sensitive and writes a
            // lowercase select back into sql, so later calls find no SELECT and leave sql as it
            // is.
            sql = sql.Replace("SELECT", "select top " + lf.set.品名搜索最大数目);
            // Matches the text anywhere in mc, bm and py joined by spaces. The filter goes into a
            // copy, so sql keeps its plain WHERE.
            string sql1 = sql.Replace("WHERE", "WHERE mc+' '+bm+' '+py like '%" + wb + "%' and");
            db_class db = new db_class(sql1);
            if (!db.ok)
            {
                return;
            }

            DataView dv = db.GetDataView();
            if (dv == null)
            {
                return;
            }
            // No match clears oldtxt, so txt1_Leave then reverts the text to empty.
            if (dv.Table.Rows.Count == 0)
            {
                oldtxt = "";
                MessageBox.Show("找不到任何符合条件的内容!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (dv.Table.Rows.Count == 1)
            {
                bh = int.Parse(dv.Table.Rows[0]["编号"].ToString());
                txt1.Text = dv.Table.Rows[0][0].ToString();
                oldtxt = txt1.Text;
            }

            // Several matches go to the set_sele dialog; afterwards the chosen id is read from
            // lf.edit and its text from lf.temp, and a negative lf.edit is treated as no choice.
            if (dv.Table.Rows.Count > 1)
            {
                set_sele ss = new set_sele();
                ss.dv = dv;
                ss.ShowDialog();
                if (lf.edit >= 0)
                {
                    bh = lf.edit;
                    txt1.Text = lf.temp;
                    oldtxt = txt1.Text;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
                else
                {
                    txt1.Text = "";
                }
            }


        }

        /// <summary>
        /// 文本框离开时
        /// </summary>
        private void txt1_Leave(object sender, EventArgs e)
        {
            // Empty text always means no selection.
            if (txt1.Text.Trim() == "")
            {
                bh = 0;
                return;
            }

            // In popup mode only text confirmed by getbh or SetValue survives; any other edit is
            // reverted.
            if (oldtxt != txt1.Text && sele)
            {
                txt1.Text = oldtxt;
            }
        }
    }
}
