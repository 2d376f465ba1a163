/*
 * A DataGridView subclass for keyed line-item entry. Text typed into a cell's editing TextBox
 * filters a companion product list (dgsele, bound to dvspb); when the cell is validated or Enter
 * is pressed, the chosen product row is copied into the current row, and price, stock, history and
 * count columns are then filled through db_class queries. Control runs in order: OnCellEnter
 * records cname and oldtext, OnEditingControlShowing hooks the key and text handlers,
 * Tchange_TextChanged filters and recalculates, and OnCellValidated evaluates input and calls
 * gethh. getje recomputes the row amount and the grid totals after most edits. start must run
 * before editing, because it assigns dgsele and creates the first rows, and one of the getspb
 * overloads must bind the product list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
    public class dginput : DataGridView
    {
        /// <summary>
        /// Backing field for the AlternatingRowsDefaultCellStyle override; it starts as a
        /// DataGridViewCellStyle4, whose constructor sets its light background colour.
        /// </summary>
        DataGridViewCellStyle dgv2 = new DataGridViewCellStyle4();
        /// <summary>
        /// These re-declared properties exist only to carry DefaultValue attributes matching what
        /// the constructor sets, so the designer does not write the values out as changes.
        /// </summary>
        [DefaultValue(25)]
        public new int RowHeadersWidth 
        {
            get { return base.RowHeadersWidth; }
            set { base.RowHeadersWidth = value; }
        }
        [DefaultValue(false)]
        public new bool AllowUserToAddRows
        {
            get { return base.AllowUserToAddRows; }
            set { base.AllowUserToAddRows = value; }
        }
        [DefaultValue(false)]
        public new bool AllowUserToDeleteRows
        {
            get { return base.AllowUserToDeleteRows; }
            set { base.AllowUserToDeleteRows = value; }
        }
        [DefaultValue(false)]
        public new bool AllowUserToResizeRows
        {
            get { return base.AllowUserToResizeRows; }
            set { base.AllowUserToResizeRows = value; }
        }
        /// <summary>
        /// Backs the input property; when false, ProcessCmdKey skips its Enter, Delete and Down
        /// navigation but still swallows Enter.
        /// </summary>
        bool inputis = true;
        /// <summary>
        /// Backs HhToWhere: the column that Enter on 品名 jumps to; if no column of that name exists,
        /// Enter acts as Tab.
        /// </summary>
        string hhgoto = "";
        /// <summary>
        /// Backs WhereToHh; ProcessCmdKey tests it with Contains, so several column names can be
        /// listed in one string, and Enter in any of them goes to 品名 on the next row.
        /// </summary>
        string gotohh = "单价";
        /// <summary>
        /// Product-list query text kept by getspb so getsp2 can later rebuild it for a single
        /// product number.
        /// </summary>
        string sqlspb = "";
        /// <summary>
        /// Name of the column being edited; set on cell enter, on editing-control show, in
        /// TextChanged and in ProcessCmdKey, and read by every key and text handler to pick its
        /// rules.
        /// </summary>
        string cname = "";
        /// <summary>
        /// Cell text captured in OnCellEnter; OnCellValidated compares against it to run the
        /// product lookup only when the 品名 text actually changed.
        /// </summary>
        string oldtext = "";
        /// <summary>
        /// Points at the current editing TextBox, or null when the editing control is not a
        /// TextBox.
        /// </summary>
        public TextBox Tchange = new TextBox();//当前文本框对象
        /// <summary>
        /// Customer discount factor used by DjAuto 1; at 1 the plain dj1 price is used.
        /// </summary>
        public decimal khzk = 1;
        public string dgrq = "";
        public bool backis = true;
        public string dglx = "xsd"; 
        public string ckrq = "";
        /// <summary>
        /// Row index of a duplicate found by hh重复, or -1; while set, the next key that
        /// ProcessCmdKey sees moves the cursor to that row's 品名 and resets it.
        /// </summary>
        int cfnn = -1;        
        string filteris;
        /// <summary>
        /// When non-empty, this condition text replaces the default status condition in every
        /// product query built here.
        /// </summary>
        public string ztis = "";
        /// <summary>
        /// Holds the barcode-entry setting captured by the three-argument getspb, so Dispose can
        /// write it back to lf.set.
        /// </summary>
        public string tmuse = "";
        decimal oldzk;

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(this.RowHeadersDefaultCellStyle.ForeColor)) { }
            base.OnRowPostPaint(e);
        }
        [DefaultValue(typeof(Color), "WhiteSmoke")]
        public new Color BackgroundColor
        {
            get { return base.BackgroundColor; }
            set { base.BackgroundColor = value; }
        }
        [DefaultValue(typeof(Color), "Wheat")]
        public new Color GridColor
        {
            get { return base.GridColor; }
            set { base.GridColor = value; }
        }
        /// <summary>
        /// Both the local field and the base style are assigned in the setter, and the getter
        /// returns the local field.
        /// </summary>
        public new DataGridViewCellStyle AlternatingRowsDefaultCellStyle
        {
            get
            {
                return dgv2;
            }
            set
            {
                dgv2 = value;
                base.AlternatingRowsDefaultCellStyle = value;
            }
        }
       
        [DefaultValue(true)]
        [Category("自定义")]
        [Bindable(true)]
        [Description("设置是否启用光标定位")]
        public bool input
        {
            get { return inputis; }
            set { inputis = value; }
        }

       [DefaultValue("未使用")]
        [Category("自定义")]
        [Bindable(true)]
        [Description("设置在品名处回车自动跳转的列")]
        public string HhToWhere
        {
            get { return hhgoto; }
            set { hhgoto = value; }
        }

        [DefaultValue("单价")]
        [Category("自定义")]
        [Bindable(true)]
        [Description("设置在哪些列回车跳回品名")]
        public string WhereToHh
        {
            get { return gotohh; }
            set { gotohh = value; }
        }

        [DefaultValue("")]
        [Category("自定义")]
        [Bindable(true)]
        [Description("设置表格位置的标识")]
        public string wzbs
        {
            get;
            set;
        }

        /// <summary>
        /// The setter keeps only search columns that dgsele really has: with dgsele assigned and no
        /// 拼音 column, "品名+拼音+编码" becomes "品名+编码". The constructor sets this before start assigns
        /// dgsele, so that first value is kept unchanged.
        /// </summary>
        [DefaultValue("自编码+品名+拼音码")]
        [Category("自定义")]
        [Bindable(true)]
        [Description("设置筛选的列")]
        public string filter
        {
            get { return filteris; }
            set
            {
                filteris = value;
                if (dgsele != null)
                {
                    if (!dgsele.Columns.Contains("拼音"))
                    {
                        filteris = filteris.Replace("拼音+", "").Replace("+拼音","");
                    }
                    if (!dgsele.Columns.Contains("条码"))
                    {
                        filteris = filteris.Replace("条码+", "").Replace("+条码", "");
                    }

                    if (!dgsele.Columns.Contains("别名"))
                    {
                        filteris = filteris.Replace ("别名+","").Replace("+别名","");
                    }

                    if (!dgsele.Columns.Contains("编码"))
                    {
                        filteris = filteris.Replace("编码+", "").Replace("+编码","");
                    }
                }
            }
        }

        /// <summary>
        /// hh重复警告 turns on the duplicate check in gethh; hh重复允许 then decides whether a duplicate
        /// can be kept after confirmation or must be re-entered.
        /// </summary>
        [DefaultValue(true)]
        [Category("自定义")]
        [Bindable(true)]
        [Description("设置是否使用重复警告")]
        public bool hh重复警告//确定是否重复警告
        {
            get; set;           
        }

        [DefaultValue(true)]
        [Category("自定义")]
        [Bindable(true)]
        [Description("设置是否使用重复警告")]
        public bool hh重复允许//确定是否重复允许
        {
            get;
            set;
        }

        [DefaultValue(true)]
        [Category("自定义")]
        [Bindable(true)]
        [Description("设置是否选择品名的时候才提取相关内容")]
        public bool hhget//设置是否启用取名决定字段
        {
            get;
            set;
        }

        [DefaultValue(0)]
        [Category("自定义")]
        [Bindable(true)]
        [Description("自动取价格 0-不使用 12345表示价格12345   10-上次价格 15-进价  20-定价 ")]
        public int DjAuto { get; set; }//开启自动价格  1-价格1

        [DefaultValue(0)]
        [Category("自定义")]
        [Bindable(true)]
        [Description("22-原定价 ")]
        public int DjAuto2 { get; set; }//开启自动价格2 22-原定价

        /// <summary>
        /// Product list whose current row gethh copies into this grid; assigned in start.
        /// </summary>
        public DataGridView dgsele;//品名列表
        /// <summary>
        /// Grid that shows the price history loaded by getold; DjAuto 20 also reads its first row's
        /// price.
        /// </summary>
        public DataGridView dgdj;//底部显示
        /// <summary>
        /// The editing control the handlers were attached to, so they are attached once per control.
        /// .NET reuses one TextBox for every text cell; Mono makes a new one for each edit.
        /// </summary>
        TextBox Tchis = null;
        /// <summary>
        /// Product rows behind dgsele; Tchange_TextChanged narrows it through RowFilter, and the 位置
        /// column is rewritten to rank the matches.
        /// </summary>
        public DataView dvspb;//主商品列表
        public TextBox Tslsum;
        public TextBox Tjesum;
        /// <summary>
        /// khbh is the customer (or supplier) number for history and price lookups; dj_khbh, when
        /// above zero, takes its place in the price queries; ckbh is the warehouse used for stock.
        /// </summary>
        public int khbh=0, dj_khbh = 0, ckbh=0;

        public int pdkhbh = 0;//客户盘点
        public bool khpd = false;//客户盘点
        /// <summary>
        /// True from OnEditingControlShowing until the cell edit ends or a product has been loaded;
        /// the barcode Enter path and OnCellValidated only act on edited text while it is set.
        /// </summary>
        public bool editis = false;
        public int pddbh=0;
        public int pddedit = 0;
        public bool selesp=false;
        /// <summary>
        /// When true, gethh looks for a special price valid on dgrq and locks 单价 to it.
        /// </summary>
        public bool tjuse=false;
        /// <summary>
        /// Allows a leading minus in the quantity-type columns checked in Tchange_KeyPress.
        /// </summary>
        public bool sl负数 = false;//数量单元格能否为负
        /// <summary>
        /// Switches 品名 search from a substring LIKE over the filter columns to an exact match on 品名
        /// or 条码, and silences the not-found message.
        /// </summary>
        public bool hh全等 = false;//品名搜索为全等
        public int oldspbh = 0;
        /// <summary>
        /// Sets the same defaults the DefaultValue attributes declare, then maps the
        /// duplicate-prompt setting to the two duplicate flags.
        /// </summary>
        public dginput()
        {
            AllowUserToAddRows = false;
            RowHeadersWidth = 25;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;

            this.BackgroundColor = Color.WhiteSmoke;
            this.GridColor = Color.Wheat;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(208, 192, 160);
            this.BackgroundColor = Color.WhiteSmoke;
            input = true;
            AllowUserToOrderColumns = true;
            RowTemplate.Height = 22;
            RowTemplate.DefaultCellStyle.Font = new Font("宋体", 10.5f);
            CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            this.filter = "自编码+品名+拼音码";

           hh重复警告 = true;
           hh重复允许 = true;
           // "不使用" turns off the warning, "警告方式" warns but allows, and "不允许" warns and refuses;
           // any other value keeps both flags true.
           if (lf.set.品名重复提示方式 == "不使用")
           {
               hh重复警告 = false;
               hh重复允许 = true;
           }
           if (lf.set.品名重复提示方式 == "警告方式")
           {
               hh重复警告 = true;
               hh重复允许 = true;
           }
           if (lf.set.品名重复提示方式 == "不允许")
           {
               hh重复警告 = true;
               hh重复允许 = false;
           }
                HhToWhere = "未使用";
                hhget = true;            
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            // Editing has ended, so the ProcessCmdKey barcode branch and the OnCellValidated check
            // stop treating text as freshly typed.
            editis = false;
            // Mono writes the typed search text into the cell after OnCellValidated has picked the product.
            if (Columns[e.ColumnIndex].Name == "品名" && dgsele.CurrentRow != null && lf.dgcell_c(this["编号", e.RowIndex]) == lf.dgcell_c(dgsele.CurrentRow.Cells["编号"]))
            {
                this[e.ColumnIndex, e.RowIndex].Value = dgsele.CurrentRow.Cells["品名"].Value;
            }
            base.OnCellEndEdit(e);
        }
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            editis = true;
            // After a non-TextBox editing control, Tchange becomes null, so it is checked before
            // use.
            Tchange = e.Control as TextBox;
            if (Tchange != null) { Tchange.ImeMode = ImeMode.Hangul; }
            cname = Columns[CurrentCell.ColumnIndex].Name;
            if (Tchange != null && Tchis != Tchange)
            {
                Tchange.TextChanged += new EventHandler(Tchange_TextChanged);
                Tchange.KeyPress += new KeyPressEventHandler(Tchange_KeyPress);
                Tchange.KeyDown += new KeyEventHandler(Tchange_KeyDown);
                Tchis = Tchange;
            }
            base.OnEditingControlShowing(e);
        }
        private void Tchange_KeyDown(object sender, KeyEventArgs e)
        {
            if (cname == "批次" && e.KeyData == Keys.Space)
            {
                // The batch and unit pickers only open on rows that already hold a product number.
                int bhis = (int)lf.dgcell_n(CurrentRow.Cells["编号"]);
                if (bhis > 0)
                {
                    // A placeholder is built into the query and then replaced with lf.SqlPc, so
                    // the batch rows come from that shared query, grouped by batch with quantities
                    // summed.
                    string sql = " select pc as 批次,convert(float,sum(sl)) as 库存 from ( " +
                        "批次明细表" + " ) as PCB group by pc ";
                    sql = sql.Replace("批次明细表", lf.SqlPc);
                    db_class obj = new db_class(sql);
                    if (!obj.ok)
                    {
                        return;
                    }
                    obj.add("hhis", bhis);
                    set_pc isf = new set_pc();
                    isf.dv = obj.GetDataView();
                    isf.bh = bhis;
                    if (isf.dv == null)
                    {
                        return;
                    }
                    // The modal dialog's choice is read back from lf.temp; an empty value leaves
                    // the text as typed. The Enter sent afterwards commits the cell and moves on
                    // through ProcessCmdKey.
                    isf.ShowDialog();
                    if (lf.temp != "")
                    {
                        Tchange.Text = lf.temp;
                    }
                    SendKeys.Send("{ENTER}");
                }
            }

            if (cname == "单位" && e.KeyData == Keys.Space)
            {
                int bhis = (int)lf.dgcell_n(CurrentRow.Cells["编号"]);
                if (bhis > 0)
                {
                    // Lists up to three units for the product: dw3 and dw2 appear only when their
                    // pack sizes exceed 1, and the base unit dw always appears with size 1.
                    string sql = " select dw3 as 单位,convert(float,bzs3) as 包装规格 from spb where bh= @hhis and bzs3>1 union all\r\n" +
                                        "select dw2 as 单位,convert(float,bzs) as 包装规格 from spb where bh= @hhis and bzs>1  union all\r\n" +
                                        "select dw as 单位,1 as 包装规格 from spb where bh= @hhis";
                    db_class obj = new db_class(sql);
                    if (!obj.ok)
                    {
                        return;
                    }
                    obj.add("hhis", bhis);
                    set_sele isf = new set_sele();
                    isf.lab1.Visible = false;
                    isf.dv = obj.GetDataView();
                    if (isf.dv == null)
                    {
                        return;
                    }
                    isf.ShowDialog();
                    if (lf.temp != "")
                    {
                        Tchange.Text = lf.temp;
                        // The price is rescaled from the old pack size to the new one: 单价 12 at
                        // 包装规格 6, switched to size 12, gives 12 / 6 × 12 = 24.00. A blank or zero
                        // 包装规格 counts as 1.
                        decimal dj = lf.dgcell_n(CurrentRow.Cells["单价"]);
                        decimal bzs = lf.dgcell_n(CurrentRow.Cells["包装规格"]);
                        if (bzs == 0)
                        {
                            bzs = 1;
                        }
                        CurrentRow.Cells["单价"].Value = (dj / bzs * decimal.Parse(lf.temp2)).ToString("F2");
                        CurrentRow.Cells["包装规格"].Value = lf.temp2;
                    }
                    else
                    {
                        // Cancelling the picker restores the unit the cell had on entry.
                        Tchange.Text = oldtext;
                    }
                    SendKeys.Send("{ENTER}");//自动回车进入下一个输单元
                }
            }
            // PageDown and PageUp while editing move the dgsele selection by one row within its
            // bounds, without loading the product; OnKeyDown handles the same keys outside editing
            // and also loads it.
            if (e.KeyData == Keys.Next && dgsele.CurrentCell != null)
            {
                int row = dgsele.CurrentCell.RowIndex;
                if (row < dgsele.Rows.Count - 1)
                {
                    dgsele.CurrentCell = this.dgsele[0, row + 1];
                }
            }
            if (e.KeyData == Keys.Prior && dgsele.CurrentCell != null)
            {
                int row = dgsele.CurrentCell.RowIndex;
                if (row > 0)
                {
                    dgsele.CurrentCell = this.dgsele[0, row - 1];
                }
            }
        }
        void getsp(int bh)
        {
        }
        private void Tchange_KeyPress(object sender, KeyPressEventArgs e)
        {
            // lf.quanbianban rewrites the typed character before any rule sees it; backspace (8)
            // is then always let through.
            e.KeyChar = lf.quanbianban(e.KeyChar);
            if (e.KeyChar == 8)
            {
                return;
            }
            if (cname == "")
            {
                return;
            }

            string s = Tchange.Text.Trim();

            // Quantity-type columns accept only digits and a dot, plus a minus when sl负数 is set;
            // 数量 counts here only when expression entry is off.
            if ((cname == "数量" && lf.set.表达式计算=="否") || cname == "实盘数" || cname == "数量2" || cname=="折扣" || cname=="件数" || cname == "实盘件数")
            {
                if (!sl负数)
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.'&& e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }

                // When the whole text is selected, the keystroke replaces it, so the length, dot
                // and decimal limits below do not apply.
                if (Tchange.SelectionLength == s.Length) { return; }//被选中，直接覆盖掉。
              
                // Once the text is longer than 8 characters, further keys are refused.
                if (s.Length > 8) { e.Handled = true; }

                // Only one dot is allowed.
                if (e.KeyChar == '.' && s.IndexOf('.') > -1) { e.Handled = true; }

                // A minus is accepted only as the first character and only once.
                if (e.KeyChar == '-')
                {
                    if (s.IndexOf('-') > -1 || Tchange.SelectionStart > 0)
                    {
                        e.Handled = true;
                    }
                }

                // Nothing can be typed in front of an existing minus sign.
                if (s.IndexOf('-') > -1 && Tchange.SelectionStart <= s.IndexOf('-') && Tchange.SelectionLength == 0)
                {
                    e.Handled = true;
                }
                
                // s.Substring(i) includes the dot, so with a limit of 2, "1.2" (".2", length 2)
                // still takes a digit after the dot, but "1.25" (length 3) does not. Typing before
                // the dot is unaffected.
                int i = s.IndexOf('.');
                if (i > -1 && Tchange.SelectionStart > i && s.Substring(i).Length > int.Parse(lf.set.数量小数位限制))
                {
                    e.Handled = true;
                }
            }
            // Price columns follow the same rules without a minus, using the price decimal limit.
            if ((cname == "单价" && lf.set.表达式计算 == "否") || cname == "零售价")
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
                if (Tchange.SelectionLength == s.Length) { return; }//被选中，直接覆盖掉。
              
                if (s.Length > 8) { e.Handled = true; }

                if (e.KeyChar == '.' && s.IndexOf('.') > -1) { e.Handled = true; }

                int i = s.IndexOf('.');
                if (i > -1 && Tchange.SelectionStart > i && s.Substring(i).Length > int.Parse(lf.set.单价小数位限制))
                {
                    e.Handled = true;
                }
            }


            // In expression mode 数量 and 单价 also accept + - * /; the expression is evaluated in
            // OnCellValidated.
            if ((cname == "单价" || cname == "数量")&&lf.set.表达式计算 == "是")
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.'&&e.KeyChar != '+'&&e.KeyChar != '-'&&e.KeyChar != '*'&&e.KeyChar != '/')
                {
                    e.Handled = true;
                }
            }

            if (cname == "单位" )
            {
                // The unit cell accepts no typed text except a space, which opens the unit picker
                // in Tchange_KeyDown.
                if (cname == "单位") { if (e.KeyChar != ' ' && e.KeyChar!= '\n') { e.Handled = true; } }
            }
        }

      public  void Tchange_TextChanged(object sender, EventArgs e)
        {
            // The column name is read again because the same TextBox can raise TextChanged for any
            // column.
            cname = Columns[CurrentCell.ColumnIndex].Name;
            // With barcode entry, 品名 is not filtered while typing; the lookup runs on Enter in
            // ProcessCmdKey instead.
            if (lf.set.条码扫描录入 == "是" && cname == "品名")
            {
                return;
            }

            #region "输入时查询data"
            string temis = Tchange.Text.Trim();
            string temis2 = Tchange.Text.Trim();
            // These steps escape DataView LIKE wildcards. Brackets pass through temporary markers
            // so the brackets added by escaping are not escaped again: "a[b" becomes "a-- --b" and
            // then "a[[]b"; * and % are wrapped as [*] and [%].
            temis = temis.Replace("[", "-- --").Trim();
            temis = temis.Replace("]", "++ ++").Trim();
            temis = temis.Replace("-- --", "[[]").Trim();
            temis = temis.Replace("++ ++", "[]]").Trim();
            temis = temis.Replace("*", "[*]");
            temis = temis.Replace("%", "[%]").Trim();

            // In exact mode the cell receives the raw text; otherwise it receives the escaped
            // text, which the dependent-column code below reads back.
            if (hh全等)
            {
                CurrentCell.Value = temis2;
            }
            else
            {
                CurrentCell.Value = temis;
            }

       
            bool find = false;
            if (cname == "品名")
            {
                // dvspb.Count here still reflects the previous keystroke's filter; small result
                // sets are sorted by 品名 before being ranked below.
                if (dvspb.Count < 50)
                {
                    dgsele.Sort(dgsele.Columns["品名"], ListSortDirection.Ascending);
                }

                string tempis = filter;

                // Exact mode compares whole values, so only quotes need doubling; the 条码 match is
                // added only when the product table has that column.
                if (hh全等)
                {
                    if (dvspb.Table.Columns.Contains("条码"))
                    {
                        // A quote in the typed text is doubled so the filter expression stays valid.
                        dvspb.RowFilter = "品名='" + temis2.Replace("'", "''") + "' or 条码='"+temis2.Replace("'", "''")+"'";
                    }
                    else
                    {
                        dvspb.RowFilter = "品名='" + temis2.Replace("'", "''") + "'";
                    }
                }
                else
                {
                    // Each "+" in the filter becomes a space join: with filter "自编码+品名" and text
                    // "ab", the filter is 自编码+' '+品名 like '%ab%', matching across both fields.
                    dvspb.RowFilter = tempis.Replace("+", "+' '+") + " like '%" + temis.Replace("'", "''") + "%'";
                }

                // The paging hint is shown only for 2–19 matches and a 品名 column wider than 100
                // pixels.
                if (dgsele.Columns["品名"].Width > 100 && dvspb.Count < 20 && dvspb.Count > 1)
                {
                    dgsele.Columns["品名"].HeaderText = "品名 <上下翻页键选择>";
                }
                else
                {
                    dgsele.Columns["品名"].HeaderText = "品名";
                }
                find = true;
            }
            // In expression mode the typed quantity is not a number yet, so recalculation waits
            // for OnCellValidated.
            if (cname == "数量")
            {
                if (lf.set.表达式计算 == "是")
                {
                    return;
                }
                decimal bzsis = 1;
                if (Columns.Contains("包装规格"))
                {
                    bzsis = lf.dgcell_n(this.Rows[CurrentCell.RowIndex].Cells["包装规格"]);
                }
                if (bzsis == 0)
                {
                    bzsis = 1;
                }
                // 件数 = 数量 / 包装数 × 包装规格, rounded to the quantity decimal limit: 数量 24 with 包装数 12
                // and 包装规格 1 gives 2. A zero 包装数 leaves 件数 unchanged.
                decimal sl = lf.dgcell_n(this.Rows[CurrentCell.RowIndex].Cells["数量"]);
                if (Columns.Contains("包装数") && Columns.Contains("件数"))
                {
                    decimal bz = lf.dgcell_n(this.Rows[CurrentCell.RowIndex].Cells["包装数"]);
                    if (bz != 0)
                    {
                        this.Rows[CurrentCell.RowIndex].Cells["件数"].Value = lf.NumToString(decimal.Parse((sl / bz * bzsis).ToString("F"+lf.set.数量小数位限制)));
                    }
                }
                getje();
            }

            if (cname == "实盘数")
            {
                decimal bzsis = 1;
                decimal sl = lf.dgcell_n(this.Rows[CurrentCell.RowIndex].Cells["实盘数"]);
                if (Columns.Contains("包装数") && Columns.Contains("件数"))
                {
                    decimal bz = lf.dgcell_n(this.Rows[CurrentCell.RowIndex].Cells["包装数"]);
                    if (bz != 0)
                    {
                        this.Rows[CurrentCell.RowIndex].Cells["件数"].Value = lf.NumToString(decimal.Parse((sl / bz * bzsis).ToString("F" + lf.set.数量小数位限制)));
                    }
                }
                getje();
            }

            // 单价 is rebuilt from the discount: price column 50, 折扣 80 and 包装规格 1 give 50 × 80 /
            // 100 × 1 = 40, formatted to the discount-price decimals.
            if (cname == "折扣")
            {
                decimal bjis = lf.dgcell_n(this.Rows[CurrentCell.RowIndex].Cells[lf.set.价格1名称]);

                decimal bjis2 = bjis;
                decimal bzsis = 1;
                if (Columns.Contains("包装规格"))
                { 
                    bzsis = lf.dgcell_n(this.Rows[CurrentCell.RowIndex].Cells["包装规格"]);
                }
                if (bzsis == 0)
                {
                    bzsis = 1;
                }                
                if (Columns.Contains("进价"))
                { 
                    bjis2 = lf.dgcell_n(this.Rows[CurrentCell.RowIndex].Cells["进价"]);
                 }
                decimal zk = lf.dgcell_n(this.Rows[CurrentCell.RowIndex].Cells["折扣"]);
                // Only inbound documents (dglx "rkd") in the purchase-price discount mode take 进价
                // as the base; every other case uses the column named by 价格1名称.
                if (lf.set.入库单折扣模式 != "进价" || dglx != "rkd")
                {
                    this.Rows[CurrentCell.RowIndex].Cells["单价"].Value = (bjis * zk / 100*bzsis).ToString("F" + lf.set.折扣价格小数位);
                }
                else
                {
                    this.Rows[CurrentCell.RowIndex].Cells["单价"].Value = (bjis2 * zk / 100*bzsis).ToString("F" + lf.set.折扣价格小数位);
                    oldzk = lf.dgcell_n(this.Rows[CurrentCell.RowIndex].Cells["折扣"]);
                }

            }

            if (cname == "单价")
            {
                if (lf.set.表达式计算 == "是")
                {
                    return;
                }
                getje();
            }


            // The reverse of the quantity case: 件数 2 × 包装数 12 / 包装规格 1 writes 24 into 数量, or into
            // 实盘数 on stock-count grids.
            if (cname == "件数")//输入件数时
            {
                decimal bzsis = 1;
                if (Columns.Contains("包装规格"))
                {
                    bzsis = lf.dgcell_n(this.Rows[CurrentCell.RowIndex].Cells["包装规格"]);
                }
                if (bzsis == 0)
                {
                    bzsis = 1;
                }
                decimal bjs = lf.dgcell_n(this.Rows[CurrentCell.RowIndex].Cells["件数"]);
                decimal bz = lf.dgcell_n(this.Rows[CurrentCell.RowIndex].Cells["包装数"]);
                if (!Columns.Contains("实盘数"))
                {
                    this.Rows[CurrentCell.RowIndex].Cells["数量"].Value = (bjs * bz / bzsis).ToString();
                }
                else
                {
                    this.Rows[CurrentCell.RowIndex].Cells["实盘数"].Value = (bjs * bz / bzsis).ToString();
                }
                getje();
            }

            #endregion

            // find is set only by the 品名 branch, so only a product search reaches the not-found
            // and ranking steps.
            if (find == true)
            {
                // When nothing matches and the caret is at the end, a Backspace is sent to drop
                // the last character; that raises TextChanged again and restores the previous
                // matches.
                if (dgsele.RowCount == 0)//未找到数据,删除掉找不到的数据。
                {
                    if (!hh全等)
                    {
                        MessageBox.Show("找不到对应商品！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (Tchange.SelectionStart == Tchange.Text.Length)
                    {
                        SendKeys.Send("{BACKSPACE}");//删除掉找不到的数据。
                        return;
                    }
                }

                #region "排序" 
                if (cname == "品名")
                {
                   
                    // For fewer than 50 matches, each matching row's 位置 is set to where the typed
                    // text first appears in its joined filter fields. For example, "A01 苹果 "
                    // searched for "01" gives 1, so earlier matches sort first.
                    string[] temparr = filter.Split('+');
                    if (dvspb.Count < 50)
                    {                        
                        DataRow[] dr = dvspb.Table.Select(dvspb.RowFilter, dvspb.Sort, DataViewRowState.CurrentRows);                        
                        for (int i = 0; i < dr.Length; i++)
                        {
                            string bjis = "";
                            for (int j = 0; j < temparr.Length; j++)
                            {                                
                                bjis = bjis + dr[i][temparr[j]].ToString()+" ";                                
                            }
                            dr[i]["位置"] = bjis.IndexOf(temis);
                        }
                    }
                   
                    // The list is sorted by 位置 whether or not it was recalculated, and the
                    // selection goes back to the top row when dgsele has a current cell.
                    dgsele.Sort(dgsele.Columns["位置"], ListSortDirection.Ascending);
                    if (dgsele.CurrentCell != null)
                    {
                        dgsele.CurrentCell = this.dgsele[0, 0];
                    }
                   
                    }


                #endregion

            }
        }

        public void getje()
        {
            // Nothing is calculated unless the grid has 金额, 数量 and 单价 columns.
            if (!Columns.Contains("金额"))
            {
                return;
            }

            if (!Columns.Contains("数量"))
            {
                return;
            }
            if (!Columns.Contains("单价"))
            {
                return;
            }
                      
            decimal si = lf.dgcell_n(Rows[CurrentCell.RowIndex].Cells["数量"]);
            decimal di = lf.dgcell_n(Rows[CurrentCell.RowIndex].Cells["单价"]);
            // The discount base is the 价格1名称 column, or 进价 for "rkd" documents in purchase-price
            // mode, matching the base used in the 折扣 branch of Tchange_TextChanged.
            decimal di2 = lf.dgcell_n(Rows[CurrentCell.RowIndex].Cells[lf.set.价格1名称]);
            if (Columns.Contains("进价") && lf.set.入库单折扣模式 == "进价" && dglx == "rkd")
            {
                di2 = lf.dgcell_n(Rows[CurrentCell.RowIndex].Cells["进价"]);
            }
            // 折扣 is derived back from the price as 单价 / base / 包装规格 × 100, rounded to a whole
            // number: 40 against 50 with size 1 gives 80. It is left blank when either price is
            // zero.
            if (Columns.Contains("折扣"))
            {
                decimal bzs = 1;
                if (Columns.Contains("包装规格"))
                {
                    bzs = lf.dgcell_n(Rows[CurrentCell.RowIndex].Cells["包装规格"]);
                }
                if (bzs == 0)
                {
                    bzs = 1;
                }
                if (di2 == 0 || di == 0)
                {
                    Rows[CurrentCell.RowIndex].Cells["折扣"].Value = "";
                }
                else
                {
                    if (lf.set.入库单折扣模式 == "进价" && dglx=="rkd")
                    {
                        Rows[CurrentCell.RowIndex].Cells["折扣"].Value = (di / di2 * 100/bzs).ToString("F0");
                     }
                    else
                    {
                        Rows[CurrentCell.RowIndex].Cells["折扣"].Value = (di / di2 * 100/bzs).ToString("F0");
                    }
                }
            }

            // Margin needs the 进价查看 or 所有 right. With 单价 24 and 包装规格 2 the per-unit price is 12,
            // and with jj 9 the margin is (12 − 9) / 12 × 100 = 25%. A zero jj or a zero price
            // leaves it blank.
            if (Columns.Contains("毛利率")&&Columns["毛利率"].Visible)
            {
                string qxis = "进价查看";
                if (lf.czqx.Contains(qxis) || lf.czqx.Contains("所有"))
                {
                    decimal bhis = lf.dgcell_n(CurrentRow.Cells["编号"]);
                    decimal bzs = lf.dgcell_n(CurrentRow.Cells["包装规格"]);
                    if (bzs == 0)
                    {
                        bzs = 1;
                    }
                    if (bhis > 0)
                    {
                        db_class obj = new db_class("select convert(float,jj) from spb where bh=" + bhis);
                        if (obj.ok)
                        {
                            string jjis = obj.GetOneString("0");
                            if (jjis == "0" || di == 0)
                            {
                                this["毛利率", CurrentCell.RowIndex].Value = "";
                            }
                            else
                            {
                                this["毛利率", CurrentCell.RowIndex].Value = lf.NumToString(((di / bzs - decimal.Parse(jjis)) / (di / bzs) * 100), 2) + "%";
                            }
                        }
                    }
                }
                else
                {
                    base["毛利率", CurrentCell.RowIndex].Value = "";
                }
            }

            // The last purchase price is taken from the highest-numbered rkdmx line for this
            // product with a positive price; with no such line, or no right, the cell stays blank.
            if (Columns.Contains("最后进价") && Columns["最后进价"].Visible)
            {
                string qxis = "进价查看";
                if (lf.czqx.Contains(qxis) || lf.czqx.Contains("所有"))
                {
                    decimal bhis = lf.dgcell_n(CurrentRow.Cells["编号"]);
                    if (bhis > 0)
                    {
                        db_class obj = new db_class("select top 1 convert(float,convert(decimal(10,4),dj)) from rkdmx where hh=" + bhis + " and dj>0 order by bh desc");
                        if (obj.ok)
                        {
                            string jjis = obj.GetOneString("0");
                            if (jjis == "0")
                            {
                                this["最后进价", CurrentCell.RowIndex].Value = "";
                            }
                            else
                            {
                                this["最后进价", CurrentCell.RowIndex].Value = jjis;
                            }
                        }
                    }
                }
                else
                {
                    base["最后进价", CurrentCell.RowIndex].Value = "";
                }
            }

                // On stock-count grids 数量 becomes the difference 实盘数 − 账面数, and that difference
                // also replaces the quantity used for 金额.
                if (Columns.Contains("实盘数"))
               {
                   decimal zm = lf.dgcell_n(Rows[CurrentCell.RowIndex].Cells["账面数"]);
                   decimal sp = lf.dgcell_n(Rows[CurrentCell.RowIndex].Cells["实盘数"]);
                Rows[CurrentCell.RowIndex].Cells["数量"].Value = sp - zm;
                si = sp - zm;
            }           

            // 金额 = 数量 × 单价 with two decimals, shown blank when the product is zero.
            Rows[CurrentCell.RowIndex].Cells["金额"].Value = si*di == 0 ? "" : (si*di).ToString("F2");

            // Totals include only rows with a nonzero 编号: rows of 3 × 2.00 and 5 × 1.50 give 8 and
            // 13.50 in Tslsum and Tjesum, when those boxes are set.
            decimal slhj = 0, jehj = 0;
            for (int i = 0; i < Rows.Count; i++)
            {
                if (lf.dgcell_n(this["编号", i]) != 0)
                {
                    slhj = slhj + lf.dgcell_n(this["数量", i]);
                    jehj = jehj + lf.dgcell_n(this["金额", i]);
                }
            }

            if (Tslsum != null)
            {
                Tslsum.Text = (slhj).ToString();
            }

            if (Tjesum != null)
            {
                Tjesum.Text = (jehj).ToString();
            }
        }

        public void getspace()
        {
            // Clears the current row; outside barcode mode a row without a product number is left
            // untouched.
            if (!Columns.Contains("编号"))
            {
                return;
            }

            int row = CurrentCell.RowIndex;

            if (lf.set.条码扫描录入 != "是")
            {
                if (lf.dgcell_n(this["编号", row]) == 0)
                {
                    return;
                }
            }
            // Every column except 序号 is blanked, with check-box cells set to false instead of an
            // empty string.
            for (int i = 0; i < Columns.Count; i++)
            {
                string cname = Columns[i].Name;
                if (Columns[i].Name == "序号")
                {
                    continue;
                }
                if (Columns[i].CellType.ToString().Contains("DataGridViewCheckBoxCell"))
                {
                    this[cname, row].Value = false;
                }
                else
                {
                    this[cname, row].Value = "";
                }
            }
            getje();
        }


        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)//退出编辑的时候
        {
            // If the row has no product, typed 数量 or 单价 text is dropped before validation so that
            // an empty row gets no amount.
            if (lf.dgcell_n(CurrentCell.OwningRow.Cells["编号"]) == 0)
            {
                if (CurrentCell.OwningColumn.Name == "数量" || CurrentCell.OwningColumn.Name == "单价")
                {
                    Tchange.Text = "";
                    this.getje();
                }
            }
            base.OnCellValidating(e);
        }

        
        protected override void OnCellValidated(DataGridViewCellEventArgs e)
        {
            // An emptied 品名 clears the whole row and skips the rest of validation.
            if (lf.dgcell_c(Rows[CurrentCell.RowIndex].Cells["品名"]) == "")
            {
                getspace();
                return;
            }

            // Clearing 替换品名 also clears its number and oldtext, so the change test below sees no
            // difference.
            if (cname == "替换品名")
            {
                if (lf.dgcell_c(Rows[CurrentCell.RowIndex].Cells["替换品名"])=="")
                {
                    Rows[CurrentCell.RowIndex].Cells["替换编号"].Value = "";
                    oldtext = "";
                }
            }

            // Only one operator is evaluated. The checks run in order and a later match replaces
            // an earlier one, and a leading minus is not taken as subtraction here. "3*4" gives
            // 12; text that does not parse empties the cell through the catch.
            if (lf.set.表达式计算 == "是"&& cname=="数量")
               {
                   string symbol = "";
                if (Tchange.Text.Contains("+")) { symbol = "+"; }
                if (Tchange.Text.Contains("-")&&!Tchange.Text.StartsWith("-")) { symbol = "-"; }
                if (Tchange.Text.Contains("*")) { symbol = "*"; }
                if (Tchange.Text.Contains("/")) { symbol = "/"; }

                try
                {
                   if (symbol == "")
                    {
                        Tchange.Text = lf.NumToString(decimal.Parse(Tchange.Text), int.Parse(lf.set.数量小数位限制)).ToString();
                       
                    }
                   else
                   {
                       // Split gives the operands on each side of the operator, and only the first
                       // two are used.
                       string[] strarr = Tchange.Text.Split(char.Parse(symbol));//如果要让xx.xx.xx用一个split的话，则var\split方法中第二个参数还需修改。  
                       if (symbol == "+") { Tchange.Text = lf.NumToString(decimal.Parse(strarr[0]) + decimal.Parse(strarr[1]), int.Parse(lf.set.数量小数位限制)).ToString(); }
                       if (symbol == "-") { Tchange.Text = lf.NumToString(decimal.Parse(strarr[0]) - decimal.Parse(strarr[1]), int.Parse(lf.set.数量小数位限制)).ToString(); }
                       if (symbol == "*") { Tchange.Text = lf.NumToString(decimal.Parse(strarr[0]) * decimal.Parse(strarr[1]), int.Parse(lf.set.数量小数位限制)).ToString(); }
                       if (symbol == "/") { Tchange.Text = lf.NumToString(decimal.Parse(strarr[0]) / decimal.Parse(strarr[1]), int.Parse(lf.set.数量小数位限制)).ToString(); }
                   }
                }
                catch
                {
                    Tchange.Text = "";
                }
                decimal sl = lf.dgcell_n(Rows[CurrentCell.RowIndex].Cells["数量"]);
                if (Columns.Contains("包装数") && Columns.Contains("件数"))
                {
                    decimal bz = lf.dgcell_n(Rows[CurrentCell.RowIndex].Cells["包装数"]);
                    if (bz != 0)
                    {
                        decimal bzsis = 1;
                        if (Columns.Contains("包装规格")) { bzsis = lf.dgcell_n(Rows[CurrentCell.RowIndex].Cells["包装规格"]); }
                        if (bzsis == 0) { bzsis = 1; }
                        Rows[CurrentCell.RowIndex].Cells["件数"].Value = lf.NumToString(decimal.Parse((sl / bz * bzsis).ToString("F"+ lf.set.数量小数位限制)));
                     }
                }
                getje();
               }

            // Same evaluation for 单价, except that a leading minus does count as an operator and a
            // parse failure keeps the typed text.
            if (lf.set.表达式计算 == "是" && cname=="单价")
            {
                string symbol = "";
                if (Tchange.Text.Contains("+")) { symbol = "+"; }
                if (Tchange.Text.Contains("-")) { symbol = "-"; }
                if (Tchange.Text.Contains("*")) { symbol = "*"; }
                if (Tchange.Text.Contains("/")) { symbol = "/"; }
                try
                {
                    if (symbol == "")
                    {
                        Tchange.Text = lf.NumToString(decimal.Parse(Tchange.Text), int.Parse(lf.set.单价小数位限制)).ToString();

                    }
                    else
                    {
                        string[] strarr = Tchange.Text.Split(char.Parse(symbol));//如果要让xx.xx.xx用一个split的话，则var\split方法中第二个参数还需修改。  
                        if (symbol == "+") { Tchange.Text = lf.NumToString(decimal.Parse(strarr[0]) + decimal.Parse(strarr[1]), int.Parse(lf.set.单价小数位限制)).ToString(); }
                        if (symbol == "-") { Tchange.Text = lf.NumToString(decimal.Parse(strarr[0]) - decimal.Parse(strarr[1]), int.Parse(lf.set.单价小数位限制)).ToString(); }
                        if (symbol == "*") { Tchange.Text = lf.NumToString(decimal.Parse(strarr[0]) * decimal.Parse(strarr[1]), int.Parse(lf.set.单价小数位限制)).ToString(); }
                        if (symbol == "/") { Tchange.Text = lf.NumToString(decimal.Parse(strarr[0]) / decimal.Parse(strarr[1]), int.Parse(lf.set.单价小数位限制)).ToString(); }
                    }
                }
                catch
                {
                }               
                
                getje();
            }

            // A zero quantity or price is shown as an empty cell.
            if (cname == "数量" || cname == "单价")
            {
                if (lf.dgcell_n(CurrentCell) == 0)
                {
                    CurrentCell.Value = "";
                }
            }
                      
            #region "找到data后按回车键"
            // The product step runs only when the cell text differs from what it held on entry.
            if (oldtext != lf.dgcell_c(CurrentCell))//上一个单元格的值不等于现在单元格的值(有修改)或者小于0(找不到)
            {
                #region "品名"
                // Without barcode entry the selected dgsele row is copied in by gethh; with
                // barcode entry the Enter handler has already loaded the product, so text still
                // being edited is put back to the entry value. No selection clears the row.
                if (cname == "品名"||cname=="替换品名")
                {
                    if (dgsele.CurrentRow != null)
                    {
                        if (lf.set.条码扫描录入 != "是")
                        {
                            gethh();
                        }
                        else
                        {
                            if (editis)//已编辑过
                            {
                                CurrentCell.Value = oldtext;
                            }
                        }
                    }
                    else
                    {
                        getspace();
                    }
                }
                #endregion
            }
            #endregion

            getje();
            base.OnCellValidated(e);
        }

        /// <summary>
        /// Searches every other row for the same 编号 text; on a hit it stores that row in cfnn and
        /// returns its 序号, otherwise it resets cfnn and returns "".
        /// </summary>
        private string hh重复(string bhinput,int r)
        {
            for(int i=0;i<Rows.Count;i++)
            {
                if (i !=r)
                {
                    if (bhinput == lf.dgcell_c(this["编号", i]))
                    {
                        cfnn = i;
                        return lf.dgcell_c(this["序号", i]);
                    }
                }
            }
            cfnn = -1;
            return "";
        }
        /// <summary>
        /// The column name and the entry-time text are captured here and are read by the handlers
        /// that follow.
        /// </summary>
        protected override void OnCellEnter(DataGridViewCellEventArgs e)
        {
            ImeMode = ImeMode.Hangul;
            cname = Columns[e.ColumnIndex].Name;
            oldtext = lf.dgcell_c(CurrentCell);
            base.OnCellEnter(e);
        }


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)//录入时回车键触发功能
        {
            if (CurrentCell == null)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            #region "重复项定位"
            // A pending duplicate jump takes priority: whatever key arrives moves the cursor to
            // the duplicate row's 品名 and is then processed normally.
            if (cfnn > -1)
            {
                CurrentCell = this["品名", cfnn];
                cfnn = -1;
                return base.ProcessCmdKey(ref msg, keyData);
            }
            #endregion

            cname = Columns[CurrentCell.ColumnIndex].Name;

            #region "条码录入"
            
                // Barcode entry: Enter on an edited 品名 or 替换品名 cell searches spb with the typed
                // text as the @tmkey parameter and then loads one match, shows a picker for
                // several, or reports none.
                if (keyData == (Keys.Enter))
                {
                    if (editis)//已编辑过
                    {
                        if (lf.set.条码扫描录入 == "是")
                        {
                            if (cname == "品名" || cname == "替换品名")
                            {
                                string tempis = Tchange.Text.Trim();
                                if (tempis != "")
                                {
                                    // The search text is matched against the product fields joined
                                    // with spaces. Each Replace below removes a field the search
                                    // setting does not include, and string.Replace drops every
                                    // occurrence, so both "+ mc " joins go together.
                                    string sql = "select top 行数 convert(bit,0) AS 选择,tm as 条码,hh as 品名,(select convert(float,sum(sl)) from kcb where ck="+ckbh+ " and hh=spb.bh) as 库存,'' as 数量,dw as 单位,convert(float,dj1) as 价格,convert(float,jj) as 进价,mc as 别名,lb as 类别,xl as 小类,pp as 品牌,bh as 编号 \r\n"+
                                          "from spb where tm + ' ' + hh + ' ' + mc + ' ' + py + ' ' + bm +' '+ mc +' '+ lb +' '+ xl +' '+ pp like '%'+@tmkey+'%' and zt like '%查%' order by hh";
                                   string qxis = "进价查看";
                                    if (!(lf.czqx.Contains(qxis) || lf.czqx.Contains("所有")))
                                    {
                                        sql = sql.Replace(",convert(float,jj) as 进价", "");
                                    }
                                    // The large-unit variant shows stock as whole packages and
                                    // remainder: a total of 27 with bzs 12 gives 2 in dw2 followed
                                    // by 3 in dw.
                                    if (lf.set.商品进出库默认单位 == "大单位")
                                    {
                                        sql = "select top 行数 convert(bit,0) AS 选择,tm as 条码,hh as 品名,\r\n"+
                                "str(floor((select sum(sl) from kcb where hh=spb.bh and ck="+ckbh+")/bzs),5)+dw2\r\n"+
                               " +str((select convert(int,sum(sl)) from kcb where hh=spb.bh and ck="+ckbh+ ")%convert(int,bzs),4)+dw as 库存,'' as 数量,convert(float,dj1) as 价格,mc as 别名,lb as 类别,xl as 小类,pp as 品牌,bh as 编号 \r\n" +
                                           "from spb where tm + ' ' + hh + ' ' + mc + ' ' + py + ' ' + bm +' '+ mc +' '+ lb +' '+ xl +' '+ pp like '%'+@tmkey+'%' and zt like '%查%' order by hh";
                                    }
                                    // khdj is set by the three-argument getspb; it limits matches
                                    // to the customer's price list and to specials valid on the
                                    // document date.
                                    if (khdj)
                                    {
                                        sql = sql.Replace("order", "and bh in (select hh from khdjb where khdjb.kh=@kh and zt=0  union all select hh from tjmx where (kh=@kh or kh=0) and rq1<=@rq and rq2>=@rq)  order");
                                    }
                                    if (!lf.set.品名搜索方式.Contains("条码"))
                                    {
                                        sql = sql.Replace("tm +", "");
                                    }
                                    if (!lf.set.品名搜索方式.Contains("别名"))
                                    {
                                        sql = sql.Replace("+ mc ", "");
                                    }
                                    if (!lf.set.品名搜索方式.Contains("拼音"))
                                    {
                                        sql = sql.Replace("+ py ", "");
                                    }
                                    if (!lf.set.品名搜索方式.Contains("编码"))
                                    {
                                        sql = sql.Replace("+ bm ", "");
                                    }
                                    if (!lf.set.品名搜索方式.Contains("类别"))
                                    {
                                        sql = sql.Replace("+ lb ", "");
                                    }
                                    if (!lf.set.品名搜索方式.Contains("小类"))
                                    {
                                        sql = sql.Replace("+ xl ", "");
                                    }
                                    if (!lf.set.品名搜索方式.Contains("品牌"))
                                    {
                                        sql = sql.Replace("+ pp ", "");
                                    }
                                    // The top-row limit placeholder takes the configured maximum
                                    // result count, and ztis, when set, replaces the default
                                    // status test.
                                    sql = sql.Replace("行数", lf.set.品名搜索最大数目);
                                    if (ztis != "")
                                    {
                                        sql = sql.Replace("zt like '%查%'", ztis);
                                    }
                                    db_class obj = new db_class(sql);
                                    obj.add("tmkey", tempis);
                                    obj.add("kh", khdjbhis);
                                    obj.add("rq", djrq);
                                    if (!obj.ok)
                                    {
                                        return base.ProcessCmdKey(ref msg, keyData);
                                    }
                                    DataView dvis = obj.GetDataView();
                                    if (dvis == null)
                                    {
                                        return base.ProcessCmdKey(ref msg, keyData);
                                    }
                                    // With no match the text and oldtext are cleared, and
                                    // returning true consumes the Enter so the cursor stays put.
                                    if (dvis.Table.Rows.Count == 0)
                                    {
                                        MessageBox.Show("找不到任何商品!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        Tchange.Clear();
                                        oldtext = "";
                                        return true;
                                    }

                                    // A single match is loaded directly; if getsp2 fails, the key
                                    // is consumed so the cursor does not advance.
                                    if (dvis.Table.Rows.Count == 1)
                                    {
                                        if (cname == "品名")
                                        {
                                            bool b = getsp2(int.Parse(dvis.Table.Rows[0]["编号"].ToString()));
                                            if (!b)
                                            {
                                                return true;
                                            }
                                        }
                                        if (cname == "替换品名")
                                        {
                                            lf.temp = dvis.Table.Rows[0]["品名"].ToString();
                                            get_hhout(int.Parse(dvis.Table.Rows[0]["编号"].ToString()));
                                        }
                                    }
                                    // Several matches open set_sele_sp. A single pick comes back
                                    // in lf.edit with lf.temp2 empty, a multi-pick comes back in
                                    // lf.temp2, and neither clears the text.
                                    if (dvis.Table.Rows.Count > 1)
                                    {
                                        set_sele_sp selis = new set_sele_sp();
                                        selis.dv = dvis;
                                        selis.dg_xs = this;
                                        if (cname == "替换品名")
                                        {
                                            selis.hhout = true;
                                        }
                                        selis.ShowDialog();
                                        Parent.Refresh();
                                        if (lf.edit > 0 && lf.temp2 == "")
                                        {
                                            if (cname == "品名")
                                            {
                                                bool b = getsp2(lf.edit);
                                                if (!b)
                                                {
                                                    return true;
                                                }

                                            }
                                            if (cname == "替换品名")
                                            {
                                                get_hhout(lf.edit);
                                            }
                                        }
                                        else if (lf.temp2 != "")
                                        {
                                            // Each lf.temp2 token holds a product number in its
                                            // first 10 characters and a quantity after them, with
                                            // '_' as padding: "0000000123_2" gives product 123 and
                                            // quantity 2. Tokens are handled from last to first,
                                            // each inserting a row above, so rows end up in token
                                            // order.
                                            InsertRow();
                                            string[] arr = lf.temp2.Split(' ');
                                            for (int i = arr.Length - 1; i >= 0; i--)
                                            {
                                                string milis = arr[i].Substring(0, 10).Replace("_", "");
                                                decimal slis = decimal.Parse(arr[i].Substring(10).Replace("_", ""));
                                                int bhis = int.Parse(milis);
                                                bool b = getsp2(bhis);
                                                if (Columns.Contains("数量") && slis != 0)
                                                {
                                                    CurrentCell.OwningRow.Cells["数量"].Value = slis;
                                                    getje();
                                                }

                                                if (b && i > 0)
                                                {
                                                    InsertRow();
                                                }
                                            }
                                            // When quantity entry in the dialog is on, the cursor
                                            // skips past the rows just filled, counted by the
                                            // number of tokens.
                                            if (lf.set.弹窗录入数量 == "是")
                                            {
                                                if (CurrentCell.RowIndex < Rows.Count - 1)
                                                {
                                                    CurrentCell = this["序号", CurrentCell.RowIndex + arr.Length];
                                                }
                                            }
                                        }
                                        else
                                        {
                                            Tchange.Clear();
                                            return true;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
              
            #endregion
            #region "回车、上下放键等等操作"
            int row = CurrentCell.RowIndex;//获取当前光标所在行数
            // Enter always returns true here, so the base grid never applies its own move-down.
            if (keyData == (Keys.Return) )//Enter键触发下一行录入
            {
                if (input)
                {
                    switch (cname)
                    {
                        case "品名":
                            // From 品名 the cursor jumps to the HhToWhere column when it exists,
                            // otherwise it moves like Tab.
                            if (Columns.Contains(HhToWhere))
                            {
                                CurrentCell = Rows[row].Cells[HhToWhere];
                            }
                            else
                            {
                                ProcessTabKey(Keys.Tab);
                            }
                            break;
                        default:
                            // A WhereToHh column sends the cursor to 品名 on the next row, appending
                            // a row first when this is the last one.
                            if (WhereToHh.Contains(cname))
                            {
                                if (row == Rows.Count - 1)
                                {
                                    Rows.Add(lf.dgcell_n(Rows[row].Cells["序号"]) + 1);
                                }
                                CurrentCell = this.Rows[row + 1].Cells["品名"];
                            }
                            else
                            {
                                ProcessTabKey(Keys.Tab);
                            }
                            break;
                    }
                }
                return true;
            }

            // Delete or Backspace empties a writable cell and sends F2, so typing continues in a
            // fresh editor.
            if (keyData == Keys.Delete || keyData == Keys.Back)
            {
                if (input)
                {
                    if (Columns[CurrentCell.ColumnIndex].ReadOnly == false)
                    {
                        CurrentCell.Value = "";
                    }
                    SendKeys.Send("{F2}");
                }
            }

            // Arrow Down on the last row appends a row before the base grid moves the cursor.
            if (keyData == Keys.Down)
            {
                if (input)
                {
                    if (row == Rows.Count - 1)
                    {
                        Rows.Add(lf.dgcell_n(Rows[row].Cells["序号"]) + 1);
                    }
                }
            }

            #endregion

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (lf.set.条码扫描录入 == "是")
            {
                base.OnKeyDown(e);
                return;
            }
            // PageDown or PageUp outside editing moves the dgsele selection and at once loads that
            // product into the current row. The duplicate warning is turned off for that call and
            // restored afterwards, and backis is cleared so gethh sends no Left key.
            if (e.KeyData == Keys.Next && input && dgsele.CurrentCell != null)
            {
                int row = dgsele.CurrentCell.RowIndex;
                if (row < dgsele.Rows.Count - 1)
                {
                    dgsele.CurrentCell = this.dgsele[0, row + 1];
                }
                backis = false;
                bool hh重复警告tempis = hh重复警告;
                hh重复警告 = false;
                gethh();
                hh重复警告 = hh重复警告tempis;
                // The base grid gets an empty key instead of the page key, so it does not scroll a
                // page.
                KeyEventArgs ess = new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.None);
                base.OnKeyDown(ess);
                return ;
            }
            if (e.KeyData == Keys.Prior && input && dgsele.CurrentCell != null)
            {
                int row = dgsele.CurrentCell.RowIndex;
                if (row > 0)
                {
                    dgsele.CurrentCell = this.dgsele[0, row - 1];
                }
                KeyEventArgs ess = new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.None);
                backis = false;
                bool hh重复警告tempis = hh重复警告;
                hh重复警告 = false;
                gethh();
                hh重复警告 = hh重复警告tempis;
                base.OnKeyDown(ess);
                return;
            }

            base.OnKeyDown(e);
        }
        /// <summary>
        /// Copies dgsele's current product into the current row, then fills history, stock, special
        /// price and the automatic price. It returns false when nothing is selected or a duplicate
        /// is refused, and true otherwise, including when an early lookup fails.
        /// </summary>
        public bool gethh()//从F2录入提取品名等相关项
        {
            if (dgsele.CurrentRow == null)
            {
                return false;
            }
            #region "重复警告"
            // The duplicate test compares the selected product's 编号 with every other row.
            if (hh重复警告)
            {
                string bhinputis = lf.dgcell_c(dgsele.CurrentRow.Cells["编号"]);
                string s = hh重复(bhinputis, CurrentCell.RowIndex);

                if (s != "")
                {
                    // In refuse mode, No clears the row and sends Left to step back. Yes clears it
                    // and sends Tab, and cfnn, still pointing at the duplicate, makes the next key
                    // in ProcessCmdKey jump there.
                    if (!hh重复允许)
                    {
                        lf.ww.Hide();
                        if (MessageBox.Show(dgsele.CurrentRow.Cells["品名"].Value.ToString() + " 已存在！ 序号: < " + s + " >  请重新录入!是否定位到重复行? ", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            Tchange.Text = "";
                            getspace();
                            cfnn = -1;
                            if (backis && lf.set.条码扫描录入!="是")
                            {
                                SendKeys.Send("{LEFT}");
                            }
                        }
                        else
                        {
                            Tchange.Text = "";
                            getspace();
                            SendKeys.Send("{TAB}");
                        }
                        return false;
                    }
                    else
                    {
                        // In warn mode the dialog's default button follows the 品名重复警告默认 setting,
                        // and No clears the row.
                        cfnn = -1;
                        lf.ww.Hide();
                        if (MessageBox.Show(dgsele.CurrentRow.Cells["品名"].Value.ToString() + " 已存在！ 序号: < " + s + " >  是否允许重复? ", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question
                            ,lf.set.品名重复警告默认=="是"?MessageBoxDefaultButton.Button1:MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            Tchange.Text = "";
                            getspace();
                            if (backis && lf.set.条码扫描录入 != "是")
                            {
                                SendKeys.Send("{LEFT}");
                            }
                            return false;
                        }
                    }
                }
            }
            #endregion

            // Every dgsele column that has a same-named column here is copied, except 仓库, 零售价 when
            // 店内编码 exists, and 单位 while the unit column's Tag is set.
            backis = true;
            #region "取相关内容"
            int row = CurrentCell.RowIndex;
            int i;
            for (i = 0; i < dgsele.Columns.Count; i++)
            {
                string cname = dgsele.Columns[i].Name;
                if (cname == "仓库" || (cname == "零售价" && Columns.Contains("店内编码")))//当包含店内编码列时，零售价列不自动赋值
                {
                    continue;
                }
                if (cname == "单位" && Columns["单位"].Tag!=null)//当弹出数量单位框时，单位不自动赋值
                {
                    continue;
                }

               
                if (Columns.Contains(cname))
                {
                    this[cname, row].Value = dgsele.CurrentRow.Cells[cname].Value;
                }
            }
            #endregion
            // While the unit column has no Tag, 包装规格 is reset so that the multi-unit step below
            // starts from the base unit.
            if (Columns.Contains("包装规格") && Columns["单位"].Tag==null)
            {
                this["包装规格", row].Value = "";
            }

            getold(row);

            getkc(row);

            #region "特价提取"
            // A special price valid on dgrq for this customer or for all customers (kh 0) locks 单价
            // in red with the note 特价. Without one, a locked price is unlocked and emptied, except
            // in DjAuto 20 mode.
            if (tjuse)
            {
                decimal bhis = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);

                db_class obj = new db_class("select convert(float,tj) from tjmx where rq1<=@rq and rq2>=@rq and hh=" + bhis + " and (kh=" + khbh + " or kh=0)");
                if (!obj.ok)
                {
                    return true;
                }
                obj.add("rq", dgrq);
                string tjis = obj.GetOneString("");
                if (tjis != "")
                {
                    this["单价", row].Value = tjis;
                    this["备注", row].Value = "特价";
                    this["单价", row].Style.ForeColor = Color.Red;
                    this["单价", row].ReadOnly = true;
                    editis = false;
                }
                else
                {
                    this["单价", row].Style.ForeColor = Color.Black;
                    if (DjAuto != 20 && this["单价", row].ReadOnly)
                    {
                        this["单价", row].ReadOnly = false;
                        this["单价", row].Value = "";
                    }
                }
            }
            #endregion


            #region "单价的自动提取"
            // The DjAuto value picks one price source: 15 purchase price, 20 or 21 the customer
            // price list, 10 the last price, 30 the brand discount, and 1–5 the product's price
            // fields.
            if (DjAuto == 15)
            {
                string qxis = "进价查看";
                if (!(lf.czqx.Contains(qxis) || lf.czqx.Contains("所有")) && ckrq=="")//ckrq==""为回访单功能
                {
                    this["单价", row].Value = "没有权限";
                }
                else
                {
                    decimal bhis = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);
                    db_class obj = new db_class("select convert(float,jj) from spb where bh=" + bhis);
                    if (!obj.ok)
                    {
                        return true;
                    }
                    string jis = obj.GetOneString("");
                    this["单价", row].Value = jis;
                }
            }
            #endregion

            #region 账面数

            // For warehouse stock counts, 账面数 is the stock up to ckrq with this count document
            // itself left out. Without a warehouse the user is told and the row is not filled
            // further.
            if (Columns.Contains("账面数")&&!khpd)
            {
                if (ckbh == 0)
                {
                    MessageBox.Show("请先选择盘点仓库!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Tchange.Text = "";
                    return true;
                }
                decimal hh = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);
                // lf.SqlKc carries a placeholder that is replaced with the product, warehouse,
                // date and exclusion conditions.
                db_class obj = new db_class(lf.SqlKc.Replace("条件限制", " where hh=" + hh +" and ck="+ckbh + " and rq<=@ckrq and  not (id='pd' and bh=" + pddbh + " )"));
                    
                if (!obj.ok)
                {
                    return true;
                }
                obj.add("ckrq", ckrq);
                DataView dv = obj.GetDataView();
                if (dv == null)
                {
                    return true;
                }
                if (dv.Table.Rows.Count != 1)
                {
                    this["账面数", row].Value = "";
                }
                else
                {
                    this["账面数", row].Value = dv.Table.Rows[0]["kc"].ToString();
                }
                getje();
            }


            // The customer stock-count variant sums jeint − jeout from lf.SqlKhKc for this
            // customer and product, leaving out this count document.
            if (Columns.Contains("账面数") && khpd)
            {
                if (pdkhbh == 0)
                {
                    MessageBox.Show("请先选择客户!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Tchange.Text = "";
                    return true;
                }
                decimal hh = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);
                string sql = "select kh,hh,convert(float,sum(jeint-jeout)) as kc from (" + lf.SqlKhKc + ") AS AA where AA.kh=@kh and AA.hh=@hh and rq<=@rq and not (id='客户盘点' and bh=@bh) group by kh,hh";
                db_class obj = new db_class(sql);

                if (!obj.ok)
                {
                    return true;
                }
                obj.add("kh", pdkhbh);
                obj.add("hh", hh);
                obj.add("bh", pddbh);
                obj.add("rq", ckrq);
                DataView dv = obj.GetDataView();
                if (dv == null)
                {
                    return true;
                }
                
                if (dv.Table.Rows.Count != 1)
                {
                    this["账面数", row].Value = "";
                }
                else
                {
                    this["账面数", row].Value = dv.Table.Rows[0]["kc"].ToString();
                }
            }


            #endregion

            #region "订价在客户单价表中提取"
            if (DjAuto == 20)
            {
                decimal bhis = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);

                db_class obj = new db_class("select convert(float,dj) from khdjb where hh=" + bhis + " and kh=" + (dj_khbh > 0 ? dj_khbh : khbh));
                if (!obj.ok)
                {
                    return true;
                }
                string jis = obj.GetOneString("");
                this["单价", row].Value = jis;
                editis = false;

                // The 品名 text turns red when the first price in the history grid is positive and
                // differs from the listed price.
                if (dgdj.Rows.Count > 0)
                {
                    decimal dj = lf.dgcell_n(dgdj["单价", 0]);
                    if (dj > 0 && dj != lf.dgcell_n(this["单价", row]))
                    {
                        this["品名", row].Style.ForeColor = System.Drawing.Color.Red;
                    }
                }
            }
            
            if (DjAuto == 21)
            {
                decimal bhis = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);
                db_class obj = new db_class("select convert(float,lsj) from khdjb where hh=" + bhis + " and kh=" + (dj_khbh > 0 ? dj_khbh : khbh));
                if (!obj.ok)
                {
                    return true;
                }
                string jis = obj.GetOneString("");
                this["单价", row].Value = jis;
                editis = false;
            }
            #endregion


            #region "上笔单价的自动提取"
            if (DjAuto == 10)
            {
                decimal hh = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);
                get_oldjg(hh);
            }
            #endregion

            #region "指定客户的折扣价单价"
            // The brand discount price is dj1 × zk / 100 using the customer's khzkb entry, rounded
            // to the discount decimals: dj1 100 and zk 85 give 85. When the lookup returns the
            // default for a known customer, the entry for kh 0 is tried.
            if (DjAuto == 30)
            {
                decimal bhis = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);
               

                string temsql = "select convert(decimal(9,小数位),  dj1*( select zk from khzkb where pp=spb.pp and kh="+khbh+" )/100   ) from spb where bh=" + bhis;
                temsql = temsql.Replace("小数位", lf.set.折扣价格小数位);
               
                db_class obj = new db_class(temsql);
                if (!obj.ok)
                {
                    return true;
                }
                string jis=obj.GetOneString("未设定");
                if(khbh>0&&jis=="未设定")
                {
                    temsql = "select convert(decimal(9,小数位),  dj1*( select zk from khzkb where pp=spb.pp and kh=0)/100   ) from spb where bh=" + bhis;
                    temsql = temsql.Replace("小数位", lf.set.折扣价格小数位);
                    obj.cmd.CommandText = temsql;
                    jis = obj.GetOneString("未设定");
                }
                
                this["单价", row].Value = jis;
                this["折扣", row].Value = "";
            }
            #endregion
            
            #region "价格1自动提取"
            if (DjAuto == 1)
            {
                decimal bhis = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);
                string temsql = "select convert(float,dj1) from spb where bh=" + bhis;

                // With a customer factor, products whose zkis is 0 get dj1 × khzk (for example 20
                // × 0.9 = 18), and the rest keep dj1.
                if (khzk != 1)
                {
                    temsql = "select case when zkis=0 then convert(decimal(9," + lf.set.折扣价格小数位 + "),dj1*" + khzk + ") else convert(float,dj1) end from spb where bh=" + bhis;
                }


                db_class obj = new db_class(temsql);
                if (!obj.ok)
                {
                    return true;
                }
                string jis = obj.GetOneString("");
                
                this["单价", row].Value = jis;
            }
            #endregion
            #region "价格2自动提取"
            if (DjAuto == 2)
            {
                decimal bhis = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);
                db_class obj = new db_class("select convert(float,dj2) from spb where bh=" + bhis);
                if (!obj.ok)
                {
                    return true;
                }
                string jis = obj.GetOneString("");
                this["单价", row].Value = jis;
            }
            #endregion
            #region "价格3自动提取"
            if (DjAuto == 3)
            {
                decimal bhis = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);
                db_class obj = new db_class("select convert(float,dj3) from spb where bh=" + bhis);
                if (!obj.ok)
                {
                    return true;
                }
                string jis = obj.GetOneString("");
                this["单价", row].Value = jis;
            }
            #endregion
            
            #region "价格4自动提取"
            if (DjAuto == 4)
            {
                string qxis = "价格4查看";
                if (!(lf.czqx.Contains(qxis) || lf.czqx.Contains("所有")))
                {
                    this["单价", row].Value = "没有权限";
                }
                else
                {
                    decimal bhis = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);
                    db_class obj = new db_class("select convert(float,dj4) from spb where bh=" + bhis);
                    if (!obj.ok)
                    {
                        return true;
                    }
                    string jis = obj.GetOneString("");
                    this["单价", row].Value = jis;
                }
            }
            #endregion
            #region "价格5自动提取"
            if (DjAuto == 5)
            {
                string qxis = "价格5查看";
                if (!(lf.czqx.Contains(qxis) || lf.czqx.Contains("所有")))
                {
                    this["单价", row].Value = "没有权限";
                }
                else
                {
                    decimal bhis = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);
                    db_class obj = new db_class("select convert(float,dj5) from spb where bh=" + bhis);
                    if (!obj.ok)
                    {
                        return true;
                    }
                    string jis = obj.GetOneString("");
                    this["单价", row].Value = jis;
                }
            }
            #endregion
            #region "原价位"
            // DjAuto2 22 fills 原单价 from the customer price list and returns at once, so the 件数 and
            // multi-unit steps below do not run.
            if (DjAuto2 == 22)
            {
                decimal bhis = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);

                db_class obj = new db_class("select convert(float,dj) from khdjb where hh=" + bhis + " and kh=" + (dj_khbh > 0 ? dj_khbh : khbh));
                if (!obj.ok)
                {
                    return true;
                }
                string jis = obj.GetOneString("");
                this["原单价", row].Value = jis;
                editis = false;
                return true;
            }
            #endregion
            
            #region "件数的包装数"
            // 包装数 is filled from the product's bzs, defaulting to 1, for use by the 件数
            // calculations.
            if (Columns.Contains("件数")&&Columns["件数"].Visible)
            {
                decimal bhis = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);
                db_class obj = new db_class("select convert(float,bzs) from spb where bh=" + bhis);
                if (!obj.ok)
                {
                    return true;
                }
                string bz = obj.GetOneString("1");
                this["包装数", row].Value = bz;
            }
            #endregion

            #region "多单位属性"
            // Contains is checked before Columns["单位"] is read, so a grid without a unit column skips this.
            if (Columns.Contains("单位") && Columns["单位"].Tag == null && Columns["单位"].Visible && Columns["单位"].ReadOnly == false)
            {
                decimal hh = lf.dgcell_n(dgsele.CurrentRow.Cells["编号"]);
                db_class obj = new db_class("select dwset,dw,dw2,dw3,bzs,bzs3 from spb where bh=" + hh);
                if (!obj.ok)
                {
                    return true;
                }
                DataView dv = obj.GetDataView();
                if (dv == null)
                {
                    return true;
                }
                int djis = int.Parse(dv.Table.Rows[0]["dwset"].ToString());
                // A dwset of 2 or 3 switches the row to the second or third unit when that pack
                // size exceeds 1, and rescales a positive price: 3 per base unit with bzs 12 gives
                // 36.00.
                if (djis == 2)//使用小包装单位
                {
                    decimal sl = decimal.Parse(dv.Table.Rows[0]["bzs"].ToString());
                    if (sl > 1)
                    {
                        decimal bzsis = lf.dgcell_n(CurrentRow.Cells["包装规格"]);
                        if (bzsis == 0)
                        {
                            bzsis = 1;
                        }
                        this["单位", row].Value = dv.Table.Rows[0]["dw2"].ToString() ?? "";
                        this["包装规格", row].Value = dv.Table.Rows[0]["bzs"].ToString();
                        decimal djs = lf.dgcell_n(CurrentRow.Cells["单价"]);
                        if (djs > 0)
                        {
                            this["单价", row].Value = (djs / bzsis * sl).ToString("F2");
                        }
                    }
                }

                if (djis == 3)
                {
                    decimal sl = decimal.Parse(dv.Table.Rows[0]["bzs3"].ToString());
                    if (sl > 1)
                    {
                        decimal bzsis = lf.dgcell_n(CurrentRow.Cells["包装规格"]);
                        if (bzsis == 0)
                        {
                            bzsis = 1;
                        }
                        this["单位", row].Value = dv.Table.Rows[0]["dw3"].ToString() ?? "";
                        this["包装规格", row].Value = dv.Table.Rows[0]["bzs3"].ToString();
                        decimal djs = lf.dgcell_n(CurrentRow.Cells["单价"]);
                        if (djs > 0)
                        {
                            this["单价", row].Value = (djs / bzsis * sl).ToString("F2");
                        }
                    }
                }
            }
            #endregion

            editis = false;
            return true;
        }
        /// <summary>
        /// Price columns named 价格1–价格5 take the configured names as Name, header and data property,
        /// so later lookups by lf.set.价格1名称 find them. Then dgsele is bound, 20 rows are created
        /// and the cursor starts on 品名.
        /// </summary>
        public void start(DataGridView dglist)
        {
            #region "价格的名称"
            if (Columns.Contains("价格1"))
            {
                Columns["价格1"].DataPropertyName = lf.set.价格1名称;
                Columns["价格1"].HeaderText = lf.set.价格1名称;
                Columns["价格1"].Name = lf.set.价格1名称;
            }
            if (Columns.Contains("价格2"))
            {
                Columns["价格2"].DataPropertyName = lf.set.价格2名称;
                Columns["价格2"].HeaderText = lf.set.价格2名称;
                Columns["价格2"].Name = lf.set.价格2名称;
            }
            if (Columns.Contains("价格3"))
            {
                Columns["价格3"].DataPropertyName = lf.set.价格3名称;
                Columns["价格3"].HeaderText = lf.set.价格3名称;
                Columns["价格3"].Name = lf.set.价格3名称;
            }
            if (Columns.Contains("价格4"))
            {
                Columns["价格4"].DataPropertyName = lf.set.价格4名称;
                Columns["价格4"].HeaderText = lf.set.价格4名称;
                Columns["价格4"].Name = lf.set.价格4名称;
            }
            if (Columns.Contains("价格5"))
            {
                Columns["价格5"].DataPropertyName = lf.set.价格5名称;
                Columns["价格5"].HeaderText = lf.set.价格5名称;
                Columns["价格5"].Name = lf.set.价格5名称;
            }
            #endregion

            // dgsele has to be assigned here before any editing handler runs, because they all
            // read it.
            dgsele = dglist;
            Rows.Add(20);


            dgsele.CellDoubleClick += new DataGridViewCellEventHandler(dgsele_CellDoubleClick);
            dgsele.ColumnWidthChanged +=new DataGridViewColumnEventHandler(dgsele_ColumnWidthChanged);

            DefaultCellStyle.SelectionBackColor = Color.Silver;
            CurrentCell = this["品名", 0];
        }

        /// <summary>
        /// Saves dgsele's layout only when its Tag is set.
        /// </summary>
        void dgsele_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (dgsele.Tag != null)
            {
                lf.wzsave("位置_商品筛选表", dgsele);
            }
        }

        /// <summary>
        /// Loads the product list from the stored "筛选_商品表" query. sqlspb is saved before the
        /// barcode check so getsp2 can still use it, but with barcode entry nothing is bound.
        /// </summary>
        public void getspb()
        {            
            sqlspb = lf.getsql("筛选_商品表");
            string sqlspb2 = sqlspb;
            // In barcode mode products are looked up per Enter, so no full list is loaded.
            if (lf.set.条码扫描录入 == "是")
            {
                return;
            }
            if (ztis != "")
            {
                sqlspb2 = sqlspb2.Replace("zt='正常'", ztis);
            }
            db_class obj = new db_class(sqlspb2);

            dvspb = obj.GetDataView();
            if (dvspb == null)
            {
                return;
            }

            dgsele.DataSource = dvspb;
            dgsele.Columns["位置"].Visible = false;            
            dgsele.Columns["编号"].Visible = false;
            if (dgsele.Columns.Contains("拼音"))
            {
                dgsele.Columns["拼音"].Visible = false;
            }
        }

        public void getspb(int gysbh)
        {
            sqlspb = lf.getsql("筛选_商品表");
            if (lf.set.条码扫描录入 == "是")
            {
                return;
            }
            string sqlspb2 = sqlspb;
            sqlspb2 = sqlspb2.Replace("zt='正常'", (ztis != "" ? ztis : "zt='正常'") + " and gys=@gys");
            db_class obj = new db_class(sqlspb2);
            obj.add("gys", gysbh);

            dvspb = obj.GetDataView();
            if (dvspb == null)
            {
                return;
            }

            dgsele.DataSource = dvspb;
            dgsele.Columns["位置"].Visible = false;
            dgsele.Columns["编号"].Visible = false;
            if (dgsele.Columns.Contains("拼音"))
            {
                dgsele.Columns["拼音"].Visible = false;
            }
        }
        /// <summary>
        /// Set by the three-argument getspb and read by the barcode search and OnCellDoubleClick to
        /// keep searches within the customer's price list.
        /// </summary>
        bool khdj = false;
        string djrq = "";
        int khdjbhis = 0;
        /// <summary>
        /// Limits the list to the customer's price-list items and to specials valid on rqis. The
        /// barcode and code columns are prefixed with the customer's own tm and bm, so a search
        /// matches either value.
        /// </summary>
        public void getspb(int khdjbh, string rqis)       
        {
            khdj = true;
            djrq = rqis;
            tmuse = lf.set.条码扫描录入;
            khdjbhis = khdjbh;
            string sql2 = lf.getsql("筛选_商品表");
            sql2 = sql2.Replace("zt='正常'", "zt='正常' and bh in (select hh from khdjb where khdjb.kh=@kh and zt=0  union all select hh from tjmx where (kh=@kh or kh=0) and rq1<=@rq and rq2>=@rq) ");//当客户定价为权限
            if (ztis != "")
            {
                sql2 = sql2.Replace("zt='正常'", ztis);
            }
            // ltrim removes the leading space left when the customer has no own code.
            sql2 = sql2.Replace("tm as 条码", "ltrim(isnull((select tm from khdjb where kh=@kh and hh=spb.bh),'')+' '+tm) as 条码");
            sql2 = sql2.Replace("bm as 编码"  , "ltrim(isnull((select bm from khdjb where kh=@kh and hh=spb.bh),'')+' '+bm) as 编码");
            db_class obj = new db_class(sql2);
            obj.add("kh", khdjbh);
            obj.add("rq", rqis);            
            dvspb = obj.GetDataView();
            dgsele.DataSource = dvspb;
            dgsele.Columns["位置"].Visible = false;
            dgsele.Columns["编号"].Visible = false;
            if (dgsele.Columns.Contains("拼音"))
            {
                dgsele.Columns["拼音"].Visible = false;
            }
            if (tmuse == "是")
            {
                dgsele.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            }
        }

        /// <summary>
        /// Double-clicking a list row loads that product into the current row, creating a row first
        /// if the grid is empty, and returns focus to the grid.
        /// </summary>
        void dgsele_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (lf.set.条码扫描录入 == "是")
            {
                return;
            }
            if (Rows.Count == 0)
            {
                InsertRow();
            }
            gethh();
            Focus();
        }


        /// <summary>
        /// Every add or remove renumbers 序号 from 1, so 序号 always matches the row position.
        /// </summary>
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            RefreshBh();
            base.OnRowsAdded(e);
        }
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            RefreshBh();
            base.OnRowsRemoved(e);
        }

        /// <summary>
        /// Resets to 20 blank rows and forgets the customer numbers.
        /// </summary>
        public void clear()
        {
            Rows.Clear();
            Rows.Add(20);
            CurrentCell = this["品名", 0];
            khbh = 0;
            dj_khbh = 0;
        }

      
        public void wzsave()
        {
        }

        #region "表格基础功能"
        /// <summary>
        /// Requires a 序号 column; the number is stored as text.
        /// </summary>
        public void RefreshBh()//刷新行号
        {
            for (int i = 0; i < this.Rows.Count; i++)
            {
                this["序号", i].Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// At least one row is always kept.
        /// </summary>
        public void DelRow()//删除行		
        {
            if (CurrentCell == null|| Rows.Count<2)
            {
                return;
            }
            Rows.Remove(CurrentCell.OwningRow);
            this.getje();
        }

        /// <summary>
        /// Inserts a blank row above the current one and moves onto it: with the cursor on row 3,
        /// the insert pushes it to row 4 and the cursor goes back to the new row 3.
        /// </summary>
        public void InsertRow()//插入行 
        {
            if (CurrentCell == null)
            {
                Rows.Add();
                return;
            }
            Rows.Insert(CurrentCell.RowIndex, 1);	
            CurrentCell = this[CurrentCell.ColumnIndex, CurrentCell.RowIndex - 1];
        }

        public void Sort(bool desc)//排序
        {
            if (CurrentCell == null)
            {
                return;
            }
            Sort(CurrentCell.OwningColumn,(desc?ListSortDirection.Descending: ListSortDirection.Ascending));
        }
        /// <summary>
        /// Moving row r up: the cursor goes to r − 1, a blank row is inserted there, the moving row
        /// (now at r + 1) is copied into it, and the original row object is removed.
        /// </summary>
        public void UpRow()//上移
        {
            if (CurrentCell == null)
            {
                return;
            }
            if (CurrentCell.RowIndex == 0)
            {
                return;
            }
            int bhis2 = CurrentCell.RowIndex;
            DataGridViewRow dr = CurrentCell.OwningRow;
            CurrentCell = this[CurrentCell.ColumnIndex, bhis2 - 1];	
            InsertRow();
            for (int i = 0; i < Columns.Count; i++)
            {
                string cname = Columns[i].Name;
                if (Columns[i].Name == "序号")
                {
                    continue;
                }
                this[cname,bhis2-1].Value = this[cname, CurrentCell.RowIndex + 2].Value;
            }
            Rows.Remove(dr);

            oldtext= lf.dgcell_c(CurrentCell);
        }
        /// <summary>
        /// Moving row r down: a blank row goes in at r, the row that was below (now at r + 2) is
        /// copied into it and removed, and the cursor follows the moved row to r + 1.
        /// </summary>
        public void DownRow()//下移
        {
            if (CurrentCell == null)
            {
                return;
            }
            if (CurrentCell.RowIndex == Rows.Count - 1)
            {
                return;
            }
            int bhis2 = CurrentCell.RowIndex;			
            InsertRow();
            for (int i = 0; i < Columns.Count; i++)
            {
                string cname = Columns[i].Name;
                if (Columns[i].Name == "序号")
                {
                    continue;
                }
                this[cname, bhis2].Value = this[cname, bhis2 + 2].Value;
            }

            Rows.Remove(this[0,bhis2+2].OwningRow);
            oldtext = lf.dgcell_c(CurrentCell);
            CurrentCell = this[CurrentCell.ColumnIndex,  bhis2+1];	
        }
        #endregion



        /// <summary>
        /// The selection colour switches between the system highlight and silver, so that focus is
        /// visible.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            DefaultCellStyle.SelectionBackColor = Color.Silver;            
            base.OnLeave(e);
        }


        /// <summary>
        /// Entering a row with a product refreshes the history grid and, outside barcode mode, the
        /// stock columns.
        /// </summary>
        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            decimal hh = lf.dgcell_n(Rows[e.RowIndex].Cells["编号"]);
            if (hh > 0)
            {
                getold(e.RowIndex);   
                if (lf.set.条码扫描录入 != "是")
                {
                    getkc(e.RowIndex);
                }
            }
            base.OnRowEnter(e);
        }

        /// <summary>
        /// Fills dgdj with the latest N sales and return lines for this customer and product, where
        /// N is the history-count setting; a setting of "0" leaves dgdj unchanged. Quantities are
        /// shown in packages: sl 24 with bzs 12 reads "2×12", and return quantities are negated.
        /// </summary>
        private void getold(int row)
        {
            if (khbh > 0 && dgdj != null&&lf.set.销售历史记录提取次数!="0")
            {
                decimal bhis = lf.dgcell_n(Rows[row].Cells["编号"]);
                if (bhis > 0)
                {
                    string sqlspb3 =
                    @"select top " + lf.set.销售历史记录提取次数 + @" xsd.bh as 单号, substring(CONVERT(char(10), xsd.rq,120),3,8)+' ' as 日期,xsdmx.pc as 批次,
ltrim(str(convert(float,xsdmx.sl/(case when xsdmx.bzs>0 then xsdmx.bzs else 1 end))))+(case when xsdmx.bzs>1 then '×'+ltrim(str(xsdmx.bzs)) else '' end) as 数量, 
case when xsdmx.dj<>0 then convert(float,convert(decimal(9,4),xsdmx.dj*xsdmx.bzs)) else null end as 单价 ,'销售' 类型
from xsd inner join  xsdmx on xsd.bh=xsdmx.bh
where dj>0 and xsdmx.hh=@bhis and xsd.kh=@khis union all

select xsthd.bh as 单号, substring(CONVERT(char(10), xsthd.rq,120),3,8)+' ' as 日期,xsthdmx.pc as 批次,
ltrim(str(convert(float,(0-xsthdmx.sl)/(case when xsthdmx.bzs>0 then xsthdmx.bzs else 1 end))))+(case when xsthdmx.bzs>1 then '×'+ltrim(str(xsthdmx.bzs)) else '' end) as 数量, 
case when xsthdmx.dj<>0 then convert(float,convert(decimal(9,4),xsthdmx.dj*xsthdmx.bzs)) else null end as 单价 ,'销售退货' 类型
from xsthd inner join  xsthdmx on xsthd.bh=xsthdmx.bh
where dj>0 and xsthdmx.hh=@bhis and xsthd.kh=@khis 

order by 2 desc, 1 desc";
                    // For inbound documents, "xsd" becomes "rkd" (which also turns xsdmx into
                    // rkdmx), ".kh" becomes ".gys", and the return tables become rkthd.
                    if (dglx == "rkd")
                    {
                        sqlspb3 = sqlspb3.Replace("xsd", dglx).Replace(".kh",".gys");
                    }
                    if (dglx == "rkd")
                    {
                        sqlspb3 = sqlspb3.Replace("xsthd", "rkthd");
                    }
                    db_class obj = new db_class(sqlspb3);
                    if (!obj.ok)
                    {
                        return;
                    }
                    obj.add("bhis", bhis);
                    obj.add("khis", khbh);

                    DataView dv = obj.GetDataView();
                    if (dv == null)
                    {
                        return;
                    }
       
                   if (dv.Count == 0)
                   {
                       dgdj.DataSource = null;
                       return;
                   }
                    // Columns are cleared before binding because the columns shown change with the
                    // document type and rights.
                    dgdj.Columns.Clear();
                    dgdj.DataSource = dv;
                    dgdj.Columns[0].Visible = false;
                    string qxis = "进价查看";
                    if (dglx == "rkd")
                    {
                        if (!(lf.czqx.Contains(qxis) || lf.czqx.Contains("所有")))
                        {
                            dgdj.Columns["单价"].Visible = false;
                        }
                    }

                    if (!Columns.Contains("批次") || !Columns["批次"].Visible)
                    {
                        dgdj.Columns["批次"].Visible = false;
                    }

                    for (int i = 0; i < dgdj.Columns.Count; i++)
                    { 
                        dgdj .Columns [i].SortMode =DataGridViewColumnSortMode.NotSortable;
                    }
                    dgdj.Columns["类型"].Visible = false;                   
                   dgdj.AutoResizeColumns();

                }
                else
                {
                    dgdj.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Fills up to three stock columns when they exist and are visible: warehouse stock from
        /// kcb, customer stock from khkcb, and the customer's own name and codes from khdjb.
        /// </summary>
        public void getkc(int row)
        {
            if (ckbh > 0 && Columns.Contains("库存") && Columns["库存"].Visible)
            {
                decimal bhis = lf.dgcell_n(Rows[row].Cells["编号"]);
                if (bhis > 0)
                {
                    string sqlspb3 = "select convert(float,sl) from kcb where hh=" + bhis + " and ck=" + ckbh;
                    // In large-unit mode stock is shown as whole packages plus remainder, as in
                    // the barcode search.
                    if (lf.set.商品进出库默认单位 == "大单位")
                    {
                        sqlspb3 = "select str(floor((select sum(sl) from kcb where hh=spb.bh and ck=_ckis)/bzs),4)+dw2+str((select convert(int,sum(sl)) from kcb where hh=spb.bh and ck=_ckis)%convert(int,bzs),4)+dw from spb where spb.bh=_bhis";
                        sqlspb3 = sqlspb3.Replace("_bhis", bhis.ToString()).Replace("_ckis", ckbh.ToString());
                    }
                    db_class obj = new db_class(sqlspb3);
                    if (!obj.ok)
                    {
                        return;
                    }
                    string slis = obj.GetOneString("");
                    this["库存", row].Value = slis;
                }
            }

            if (khbh > 0 && Columns.Contains("门店库存") && Columns["门店库存"].Visible)
            {
                decimal bhis = lf.dgcell_n(Rows[row].Cells["编号"]);
                if (bhis > 0)
                {
                    string sqlspb3 = "select convert(float,sl) from khkcb where hh=" + bhis + " and kh="+khbh;

                    db_class obj = new db_class(sqlspb3);
                    if (!obj.ok)
                    {
                        return;
                    }
                    string slis = obj.GetOneString("");
                    this["门店库存", row].Value = slis;
                }
            }
            if (khbh > 0 && Columns.Contains("输出") && Columns["输出"].Visible)
            {
                decimal bhis = lf.dgcell_n(Rows[row].Cells["编号"]);
                if (bhis > 0)
                {
                    string sqlspb3 = "select ltrim(mc+' '+tm+' '+bm) from khdjb where hh="+bhis+" and kh="+khbh;
                    db_class obj = new db_class(sqlspb3);
                    if (!obj.ok)
                    {
                        return;
                    }
                    string slis = obj.GetOneString("");
                    this["输出", row].Value = slis;
                }
            }
        }

        /// <summary>
        /// Double-clicking 批次 or a writable 单位 sends a space, the key that opens their pickers in
        /// Tchange_KeyDown.
        /// </summary>
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            if (Columns[e.ColumnIndex].Name == "批次")
            {
                SendKeys.Send(" ");
                return;
            }
            if (Columns[e.ColumnIndex].Name == "单位" && Columns[e.ColumnIndex].ReadOnly == false)
            {
                SendKeys.Send(" ");
                return;
            }

                // Otherwise the cxhh search dialog opens only when double-click selection is on,
                // barcode mode and customer price lists are off, and selesp is false.
                if (lf.set.双击表格选择商品 != "是")
                {
                    base.OnCellDoubleClick(e);
                    return;
                }
                if (lf.set.条码扫描录入 == "是" || khdjbhis>0)
                {
                    base.OnCellDoubleClick(e);
                    return;
                }
     
                if (selesp)
                {                                  
                   base.OnCellDoubleClick(e);
                   return;
                }
             
                if (e.ColumnIndex < 0)
                {
                    base.OnCellDoubleClick(e);
                    return;
                }

                if (CurrentCell == null)
                {
                    return;
                }

                // The pending edit is committed before cxhh opens, and the dialog works on this
                // grid through dginput1.
                EndEdit();
                cxhh isf = new cxhh();
                isf.dginput1 = this;
                isf.ztis = ztis;
                isf.ShowDialog();
                base.OnCellDoubleClick(e);
        }

        /// <summary>
        /// Column widths are saved under wzbs only once cwidthchange is set.
        /// </summary>
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            if (cwidthchange)
            {
                lf.wzsave(wzbs, this);
            }
            base.OnColumnWidthChanged(e);
        }

        public bool cwidthchange = false;

        /// <summary>
        /// Reloads dvspb with only product selebh, while keeping any ztis condition, binds it to
        /// dgsele, puts the name in the editing box and lets gethh copy it. Returns false when the
        /// product is not found.
        /// </summary>
        public bool getsp2(int selebh)
        {
            string sqlspb2 = sqlspb;
            // The product-number test goes in before the status condition is replaced by ztis, so
            // it remains in the query either way.
            sqlspb2 = sqlspb2.Replace("zt='正常'", "bh=" + selebh + " and  zt='正常'");
            if (ztis != "")
            {
                sqlspb2 = sqlspb2.Replace("zt='正常'", ztis);
            }
            db_class obj = new db_class(sqlspb2);
            if (!obj.ok)
            {
                return false;
            }
            dvspb = obj.GetDataView();
            if (dvspb == null || dvspb.Count == 0)
            {
                return false;
            }

            dgsele.DataSource = dvspb;
            dgsele.Columns["位置"].Visible = false;            
            dgsele.Columns["编号"].Visible = false;
            if (dgsele.Columns.Contains("拼音"))
            {
                dgsele.Columns["拼音"].Visible = false;
            }
            dgsele.AutoResizeColumns();

            Tchange.Text = dvspb.Table.Rows[0]["品名"].ToString();

            return gethh();
        }

        /// <summary>
        /// Writes back the barcode setting captured by the three-argument getspb, if it was called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (tmuse != "")
            {
                lf.set.条码扫描录入 = tmuse;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads a replacement product: the name comes from lf.temp and the number goes into 替换编号.
        /// </summary>
        public void get_hhout(int bhis)
        {
            this.Tchange.Text = lf.temp;
            this.CurrentCell.OwningRow.Cells["替换编号"].Value = bhis;
            if (DjAuto == 10)//获取上次价格
            {
                decimal hh = bhis;
                get_oldjg(hh);
            }
            editis = false;
        }

        /// <summary>
        /// Puts the last price for this customer into 单价, or "无" when none is found. Nothing
        /// happens without a customer number.
        /// </summary>
        public void get_oldjg(decimal bhis)
        {
            if (khbh == 0)
            {
                return;
            }
            
           string sqlspb3 = "select ''";
            string jis = "无";
            DateTime rqis = DateTime.Parse("2011-01-01");
   
            db_class obj = new db_class(sqlspb3);
            if (!obj.ok)
            {
                return;
            }
            obj.add("dgrq", dgrq);
            obj.add("gjz", lf.set.上次价格忽略关键字);

            // For sales, the latest quote price on or before dgrq is taken first, and its date
            // limits the sale search below to later sales.
            if (dglx == "xsd")
            {
                obj.cmd.CommandText = "select top 1  convert(float,bjdmx.dj),rq from bjd inner join  bjdmx on bjd.bh=bjdmx.bh where dj>0 and bjdmx.hh=" +
                     bhis + " and bjd.kh=" + (dj_khbh > 0 ? dj_khbh : khbh) + " and rq<=@dgrq order by rq desc, bjd.bh desc";
                DataView dvis2 = obj.GetDataView();
                if (dvis2 != null)
                {
                    if (dvis2.Count == 1)
                    {
                        jis = dvis2.Table.Rows[0][0].ToString();
                        rqis = DateTime.Parse(dvis2.Table.Rows[0][1].ToString());
                    }
                }
            }

            // A later sale price replaces the quote. Lines whose bz text appears in the
            // ignore-keyword setting are skipped by the CHARINDEX test.
            obj.cmd.CommandText = "select top 1  convert(float,xsdmx.dj) from xsd inner join  xsdmx on xsd.bh=xsdmx.bh where dj>0 and xsdmx.hh=" +
                   bhis + " and xsd.kh=" + (dj_khbh > 0 ? dj_khbh : khbh)
                + " and rq<=@dgrq and rq>'" + rqis.ToShortDateString() + "'"
                 + "  and  CHARINDEX(xsdmx.bz, @gjz)=0"+" order by rq desc, xsd.bh desc";

            // Inbound documents skip the quote step, so the date limit stays at its initial value,
            // and the sale query is switched to rkd tables and the gys column.
            if (dglx == "rkd")
            {
                obj.cmd.CommandText = obj.cmd.CommandText.Replace("xsd", dglx).Replace(".kh",".gys");
            }
            string str = obj.GetOneString("无");
            if (str != "无")
            {
                jis = str;
            }

            this["单价", CurrentCell.RowIndex].Value = jis;
        }

        /// <summary>
        /// Cell style whose default background is a light blue-grey; it is used for the alternating
        /// rows.
        /// </summary>
        public class DataGridViewCellStyle4 : DataGridViewCellStyle 
        {
            [DefaultValue(typeof(System.Drawing.Color), "FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))))")]
            public new System.Drawing.Color BackColor
            {
                get { return base.BackColor; }
                set { base.BackColor = value; }
            }
            public DataGridViewCellStyle4()
            {
                BackColor = System.Drawing.Color.FromArgb(237, 242, 250);
            }
        }
        /// <summary>
        /// With several cells selected outside full-row mode, their numeric sum goes to
        /// lf.main.sum, and a single cell clears it. Both cases return before the base call, so
        /// SelectionChanged listeners only hear about the other cases.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            if (this.SelectionMode != DataGridViewSelectionMode.FullRowSelect && this.SelectedCells.Count >= 1)
            {
                if (SelectedCells.Count == 1)
                {
                    lf.main.sum.Text = "";
                    return;
                }
                decimal si = 0;
                foreach (DataGridViewCell d in SelectedCells)
                {
                    si = si + lf.dgcell_n(d);
                   
                }
                lf.main.sum.Text = "求和: " + si;
                return;
            }
            base.OnSelectionChanged(e);
        }
    }
}
