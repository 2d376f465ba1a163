/*
 * Builds a sales summary report by filling placeholders in stored query templates and showing the
 * result in the grid, the tree and the sc1 control. cx_Click assembles the query from the grouping
 * choices in c1, c2 and c3, the date range in d1 and d2, the transaction kind held in lx and the
 * customer and product filters, then runs it and rebinds everything. The toolbar buttons set lx
 * and rerun the query. The menu items set flags: the subtotal flag is read by the next cx_Click,
 * and ysis is read by dg1_Paint. dg1_Paint colours rows using fz, which cx_Click sets to the
 * number of grouping levels.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace caltalia
{
    public partial class bbxs : myform
    {
        System.Windows.Forms.ToolTip t = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// The last query result; it is bound to dg1 and handed to sc1 and tree1, and replaced on
        /// each successful run.
        /// </summary>
        public DataView dvkhdjb;
        public DataView dv2;
        /// <summary>
        /// Number of grouping levels in the last query (1 to 3, 0 before the first run); dg1_Paint
        /// uses it to know which columns can hold 小计 markers.
        /// </summary>
        int fz=0;
        /// <summary>
        /// Transaction kind for the detail query: 0 sales, 1 returns, 2 sales plus returns with
        /// negated quantities, 3 filtered by either invoice date or receipt date.
        /// </summary>
        int lx = 0;
        cxtj tj=new cxtj();
        /// <summary>
        /// Template name for the detail query that replaces the 流水明细表 placeholder in the summary
        /// query.
        /// </summary>
        string sqlname = "报表_流水明细表";
        bool ysis = true; 
        /// <summary>
        /// These filter lists come back from the selection dialog through lf.temp and are inserted
        /// as they stand into an IN (...) clause; an empty string means no filter.
        /// </summary>
        public string khcxtj="";
        public string spcxtj = "";

        public bbxs()
        {
            string mkname = "销售报表";
            // Without the module right or the 所有 right, the constructor returns before
            // InitializeComponent, so no controls are created and ok is false.
            if (lf.czqx.Contains(mkname) == false && lf.czqx.Contains("所有") == false)
            {
                MessageBox.Show("没有 ["+mkname+"] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
                return;
            }
            InitializeComponent();
            // The selection dialogs hand results back through lf.temp, so it is cleared here.
            lf.temp = "";

        }

        private void bbxs_Load(object sender, EventArgs e)
        {
            // d1 becomes the first day of the month before d2. Example: d2 = 15 March gives
            // AddDays(-14) = 1 March, then AddMonths(-1) = 1 February.
            d1.Value = d2.Value.AddDays(1 - d2.Value.Day).AddMonths(-1);
            c1.Text = "客户";
            // If the row count of spb is under 1000, a second grouping of 品名 is preselected so the
            // first report opens with two levels. If the query fails, no report is run.
            db_class db = new db_class("select count(*) from spb");
            if (db.ok == false)
            {
                return;
            }
            string rs = db.GetOneString("0", "0");
            if (Convert.ToInt32(rs) < 1000)
            {
                c2.Text = "品名";
            }
            cx_Click(); 
        }
        #region 自定义函数
        private void fastkh_Leave(object sender, EventArgs e)
        {
        }

        private void cx_Click( )
        {
            dg1.Focus();
            // The template must contain the placeholders '' as 分组选择, 分组一/二/三, 分组设置 and 流水明细表; an
            // empty template aborts.
            string sql = lf.getsql("报表_销售分析表");
            if (sql == "")
            {
                return;
            }
            string f1 = c1.Text.Trim();
            string f2 = c2.Text.Trim();
            string f3 = c3.Text.Trim();
            // With no second grouping, c3 is ignored even if set. One level always keeps the
            // rollup, whatever the subtotal menu says.
            if (f2 == "")
            {
                fz = 1;
                // 分组选择 must be replaced before 分组一, because the inserted text itself contains 分组一.
                // GROUPING()=1 marks the rollup total row, labelled ' 合计' with a leading space,
                // and a null group shows as 无.
                sql = sql.Replace("'' as 分组选择", "case when grouping([分组一])=1 then ' 合计' else isnull(分组一,'无') end as 分组一");
                sql = sql.Replace("分组一", f1);
                sql = sql.Replace("分组设置", f1);
            }
            if (f2 != "" && f3 == "")
            {
                // Duplicate groupings are rejected before fz changes, so the previous level count
                // stays in effect.
                if (f1 == f2)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                fz = 2;
                // With subtotals on, with rollup stays and 小计 marks rows where level two is rolled
                // up but level one is not. With subtotals off, with rollup is replaced by an order
                // by, so the server adds no subtotal rows.
                if( 计算合计数ToolStripMenuItem.Checked)
                { 
                      sql = sql.Replace("'' as 分组选择", @"case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,
                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二");
                }
                else
                {
                    sql = sql.Replace("'' as 分组选择", "分组一,分组二");
                    sql = sql.Replace("with rollup", "order by 分组一,分组二");
                }
                sql = sql.Replace("分组一", f1);
                sql = sql.Replace("分组二", f2);
                sql = sql.Replace("分组设置", f1 + "," + f2);
            }
            if (f2 != "" && f3 != "")
            {
                if (f1 == f2 || f1 == f3 || f2 == f3)
                {
                    MessageBox.Show("分组内容不能相同!请重新选择!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                fz = 3;
                if( 计算合计数ToolStripMenuItem.Checked)
                { 
                    sql = sql.Replace("'' as 分组选择", @"case when grouping(分组一)=1 then ' 合计' else isnull(分组一,'无') end as 分组一,
                                        case when grouping([分组二])=1 and grouping([分组一])=0 then ' 小计 '   else isnull(分组二,'') end as 分组二,
                                        case when grouping([分组三])=1 and grouping([分组二])=0 and grouping([分组一])=0   then ' 小计 ' else isnull(分组三,'') end as 分组三");
                  }
                else
                {
                    sql = sql.Replace("'' as 分组选择", "分组一,分组二,分组三");
                    sql = sql.Replace("with rollup", "order by 分组一,分组二,分组三");
                }
                sql = sql.Replace("分组一", f1);
                sql = sql.Replace("分组二", f2);
                sql = sql.Replace("分组三", f3);
                sql = sql.Replace("分组设置", f1 + "," + f2 + "," + f3);
            }
            string sql0 = lf.getsqlall(sqlname);
            if (lx == 3)
            {
                // For kind 3, a sales document qualifies if its own date is in range, or if it has
                // a 销售 receipt line whose receipt date is in range. The date literals use the
                // current culture's short date format.
                string wh= "xsd.bh in (select bh from xsd where xj>0 and gz=0 and 日期_限制 union all select khskdmx.dh from khskd inner join khskdmx on khskd.bh=khskdmx.bh where skrq>0 and  khskdmx.lx='销售' and 收款_限制)";
                sql0 = sql0.Replace("日期限制",wh);
                sql0 = sql0.Replace("日期_限制", "rq>='"+d1.Value.ToShortDateString()+"' and rq<='"+d2.Value.ToShortDateString()+"'");
                sql0 = sql0.Replace("收款_限制", "skrq>='" + d1.Value.ToShortDateString() + "' and skrq<='" + d2.Value.ToShortDateString() + "'");
                // The returns half is built by renaming xsd to xsthd, which also turns xsdmx into
                // xsthdmx. Because of that, the quantity negation can only match after the rename.
                string sql02 = sql0.Replace("xsd", "xsthd");
                sql02 = sql02.Replace("销售", "退货");
                sql02 = sql02.Replace("xsthdmx.sl", "(0-xsthdmx.sl)");
                sql0 = sql0 + " union all " + sql02;
            }
            else
            {
                sql0 = sql0.Replace("日期限制", "rq>='" + d1.Value.ToShortDateString() + "' and rq<='" + d2.Value.ToShortDateString() + "'");
            }
            if (lx == 1)
            {
                //退货统计
                sql0 = sql0.Replace("xsd", "xsthd");
            }
            if (lx == 2)
            {
                //销售加退货统计
                string thsql0 = sql0.Replace("xsd", "xsthd");
                thsql0 = thsql0.Replace("xsthdmx.sl", "(0-xsthdmx.sl)");
                sql0 = sql0+" union all " +thsql0;
            }
            sql = sql.Replace("流水明细表", sql0);
            
            //流水表条件
            string ltwherestr = khcxtj==""?"1=1": "客户 in ("+khcxtj+")";
            ltwherestr += spcxtj == "" ? "" : " and 品名 in (" + spcxtj + ")";
            sql = sql.Replace("流水表条件", ltwherestr);

            db_class con = new db_class(sql);
            dvkhdjb = con.GetDataView();
            // A null view leaves the grid, sc1 and the tree showing the previous result.
            if (dvkhdjb == null)
            {
                return;
            }
            // Columns are cleared so that columns from the previous grouping layout are not left
            // behind when the new view is bound.
            dg1.Columns.Clear();
            dg1.DataSource = dvkhdjb;
            dg1.AutoResizeColumns();

            sc1.start(dvkhdjb,c1.Text);
            
           
            if ( fz == 1)
            {
                tree1.addmenu(new string[] {f1 }, f1, dvkhdjb);
            }
            if (fz == 2)
            {
                tree1.addmenu(new string[] { f1, f2 }, f1, dvkhdjb);
            }
            if (fz == 3)
            {
                tree1.addmenu(new string[] { f1, f2, f3 }, f1, dvkhdjb);
            }
            // The grid's context menu is reused as the 功能 dropdown on the toolbar.
            cz.DropDown = m;

        }

        private void bbxs_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        #endregion

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new excelout(dg1);
        }

        private void 设置显示内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lf.edit is reset first so that a value left over from an earlier dialog cannot
            // trigger a rerun. The query is rerun only when the settings dialog leaves lf.edit
            // above 0.
            lf.edit = 0;
            setwz s = new setwz("报表_销售分析表");
            s.ShowDialog(this);
            if (lf.edit > 0)
            {
                cx_Click();
            }
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dg1.CurrentCell == null)
            {
                return;
            }
            // Copies the selected cells as text; the early return guards the case of an empty
            // grid.
            Clipboard.SetDataObject(dg1.GetClipboardContent().GetText(), true);
        }

        private void dg1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void 导出ExcelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
           
            // The exported title carries the date range, e.g. "<d1> 到 <d2> 销售汇总分析报表".
            string tit = d1.Value.ToShortDateString()+" 到 "+ d2.Value.ToShortDateString() +" 销售汇总分析报表";
            new excelout(dg1,tit);
        }

        /// <summary>
        /// Restyles every row on every paint. When fz &gt; 1, column 0 alternates between two
        /// colours for each new level-one value, and repeated values get a foreground equal to the
        /// background so they look blank. Example: for rows A, A, B, row 0 is light cyan and col0
        /// flips; row 1 repeats A, so it takes !col0 (light cyan, text hidden); row 2 is new and
        /// gets SkyBlue.
        /// </summary>
        private void dg1_Paint(object sender, PaintEventArgs e)
        {
            if (ysis == false)
                return;
            string per0 = "";
            bool col0 = true;
            string per1 = "";
            bool col1 = true;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {

                string v0 = lf.dgcell_c(dg1[0, i]);
                //合计着色
                if (fz > 1 && v0 != "合计")
                {
                    if (lf.dgcell_c(dg1[0, i]) != per0)
                    {
                        dg1.Rows[i].Cells[0].Style.BackColor = col0 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        if (lf.dgcell_c(dg1[1, i]) == "小计")
                        {
                             for(int p=1;p<dg1.Columns.Count;p++)
                            {
                                dg1.Rows[i].Cells[p].Style.BackColor = col0 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                            }
                         }
                        per0 = lf.dgcell_c(dg1[0, i]);
                        col0 = !col0;
                    }
                    else
                    {
                      
                        dg1.Rows[i].Cells[0].Style.BackColor = !col0 ? Color.FromArgb(192, 255, 255) : Color.SkyBlue;
                        dg1.Rows[i].Cells[0].Style.ForeColor = dg1.Rows[i].Cells[0].Style.BackColor;
                        if (lf.dgcell_c(dg1[1, i]) == "小计")
                        {
                             for(int p=1;p<dg1.Columns.Count;p++)
                            {
                                dg1.Rows[i].Cells[p].Style.BackColor = !col0 ?Color.FromArgb(192, 255, 255) : Color.SkyBlue ;
                            }
                        }

                    } 
                }
                // Trim is needed because the SQL label is ' 合计' with a leading space; the grand
                // total row gets height 30 and a yellow background.
                if ( v0.Trim() == "合计")
                {
                    dg1.Rows[i].Height = 30;
                    dg1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                }
                if (fz > 1)
                {
                    string v1 = lf.dgcell_c(dg1[1, i]);
                    // Level-two subtotal rows are marked in column 1; they get height 40 and blue
                    // text.
                    if (v1.Trim() == "小计")
                    {
                        dg1.Rows[i].Height = 40;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }

                }
             
                //二级分组
                if (fz > 2)
                {
                    string v2 = lf.dgcell_c(dg1[2, i]);
                    if (lf.dgcell_c(dg1[1, i]) != "小计" && lf.dgcell_c(dg1[0, i]) != "合计")
                    {
                        if (lf.dgcell_c(dg1[1, i]) != per1)
                        {
                            for (int p = 1; p < dg1.Columns.Count; p++)
                            {
                                dg1.Rows[i].Cells[p].Style.BackColor = col1 ? Color.PapayaWhip : Color.SeaShell; ;
                            }
                            per1 = lf.dgcell_c(dg1[1, i]);
                            col1 = !col1;
                        }
                        else
                        {
                         
                            for (int p = 1; p < dg1.Columns.Count; p++)
                            {
                                dg1.Rows[i].Cells[p].Style.BackColor = !col1 ? Color.PapayaWhip : Color.SeaShell; ;
                            }
                            dg1.Rows[i].Cells[1].Style.ForeColor = dg1.Rows[i].Cells[1].Style.BackColor;
                        }

                    }
                    // A level-three subtotal is marked in column 2.
                    if (v2.Trim() == "小计")
                    {
                        dg1.Rows[i].Height = 35;
                        dg1.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGreen;
                        dg1.Rows[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                    }
                }

            }
        }

        private void 计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the checked state changes; it takes effect the next time cx_Click runs.
            计算合计数ToolStripMenuItem.Checked = true;
            不计算合计数ToolStripMenuItem.Checked = false;
         }

        private void 不计算合计数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            计算合计数ToolStripMenuItem.Checked = false;
            不计算合计数ToolStripMenuItem.Checked = true;
        }

        private void 使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            使用彩色分组ToolStripMenuItem.Checked = true;
            不使用彩色分组ToolStripMenuItem.Checked = false;
            // Nothing is invalidated here, so the new colouring applies at the grid's next
            // repaint.
            ysis = true;
        }

        private void 不使用彩色分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            使用彩色分组ToolStripMenuItem.Checked = false;
            不使用彩色分组ToolStripMenuItem.Checked = true;
            ysis = false;
        }

        private void bcx_Click(object sender, EventArgs e)
        {
            // Each of these buttons sets lx and reruns the query with the current groupings and
            // filters.
            lx = 0;
            cx_Click();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            lx=1;
            cx_Click();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            lx = 2;
            cx_Click();
        }

        private void 选择客户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current customer filter; after it closes, the filter is
            // replaced by whatever it left in lf.temp, and the report is rerun.
            cx_tj_sele xf = new cx_tj_sele("资料_客户表", "名称", "资料_客户表", "名称",khcxtj);
            xf.ShowDialog();
            khcxtj= lf.temp;
            cx_Click();

        }

        private void 选择商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works like the customer selection, but for product names, which go into the 品名 IN
            // clause.
            cx_tj_sele xf = new cx_tj_sele("资料_商品表", "品名", "资料_商品表", "品名", spcxtj);
            xf.ShowDialog();
            spcxtj = lf.temp;
            cx_Click();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Kind 3 reports by receipt date as well as invoice date, as the button's tooltip
            // describes.
            lx = 3;
            cx_Click();
        }

     }
 
}
