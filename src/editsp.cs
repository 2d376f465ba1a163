/*
 * Edits one product row in table spb, in three modes picked by constructor: add, edit by number,
 * or copy. The edit and copy constructors call getsp to fill the controls from the stored row.
 * sp_Load then applies the lf.czqx permission checks, fills the combo lists from values already in
 * spb, and widens the form when advanced fields hold data. but1_Click validates the input, checks
 * for duplicates, and either inserts a row numbered max(bh)+1 or updates by bh, then hands the
 * saved number back through lf.edit. The inherited bh field decides insert versus update. The two
 * case-price boxes feed unit prices through tbzs.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace caltalia
{
    public partial class editsp : caltalia.myform
    {
        /// <summary>
        /// Query text built and assigned only by getsp.
        /// </summary>
        private String cmdtxt = "";

        /// <summary>
        /// 增加时初始化
        /// </summary>
        public editsp()
        {
            InitializeComponent();                              // 初始化窗口
            fastgys.start("筛选_供应商表", 0, 200);             // 初始化供应商查找
            // In add mode the disabled-status radio cannot be chosen, and r1 is already checked by
            // the designer.
            r2.Enabled = false;
            this.Text = "商品资料添加";
            // czk is a DropDownList, so assigning the text of an existing item selects that item.
            czk.Text = "允许打折";                            // 默认为允许打折
        }

        /// <summary>
        /// 编辑时初始化
        /// </summary>
        /// <param name="bhis"> 编号 </param>
        public editsp(int bhis)
        {
            InitializeComponent();                              // 初始化窗口
            fastgys.start("筛选_供应商表", 0, 200);             // 初始化供应商查找

            // If no row is found, getsp shows a message and sets ok to false. Otherwise it fills
            // every field before bh is assigned below.
            getsp(bhis);                                        // 通过编号获取商品信息

            // A non-zero bh makes but1_Click take the UPDATE branch and makes sp_Load keep the
            // case-price boxes visible only when a pack count is set.
            bh = bhis;
            bzt.Enabled = true;
            butyes.Text = "修改";
            this.Text = "商品资料编辑";

            // Runs only when a large unit packs more than one base unit. If any sales or receipt
            // detail line for this product was recorded with the current pack count, the large
            // unit and its pack count are locked.
            if (tbzs.getvalue() > 1)
            {
                // Each half of the UNION ALL returns at most one row, so the view has zero to two
                // rows. hh is matched against the product number bhis.
                db_class db = new db_class("select top 1 bh from xsdmx where hh=@hh and bzs=@bzs union all " +
                                            " select top 1 bh from rkdmx where hh=@hh and bzs=@bzs ");
                if (db.ok == false) { ok = false; return; }
                db.add("hh", bhis); db.add("bzs", tbzs.getvalue());
                System.Data.DataView dv = db.GetDataView(); if (dv == null) { ok = false; return; }
                if (dv.Count > 0) // 如果存在流水账,则不允许修改
                {
                    cdw2.Enabled = false;
                    tbzs.Enabled = false;
                }
            }
            // 是否能更改  单位3
            if (tbzs3.getvalue() > 1)
            {
                db_class db = new db_class("select top 1 bh from xsdmx where hh=@hh and bzs=@bzs union all " +
                                            " select top 1 bh from rkdmx where hh=@hh and bzs=@bzs ");
                db.add("hh", bhis); db.add("bzs", tbzs3.getvalue());
                System.Data.DataView dv = db.GetDataView(); if (dv == null) { ok = false; return; }
                // Same lock for unit 3 and its pack count, keyed on tbzs3.
                if (dv.Count > 0) // 如果存在流水账,则不允许修改
                {
                    cdw3.Enabled = false;
                    tbzs3.Enabled = false;
                }
            }

        }

        /// <summary>
        /// 复制时初始化
        /// </summary>
        /// <param name="bhis"> 编号 </param>
        /// <param name="copy"> copy </param>
        public editsp(int bhis, int copy)
        {
            InitializeComponent();                          // 初始化窗口
            fastgys.start("筛选_供应商表", 0, 200);         // 初始化供应商查找
            r2.Enabled = false;
            getsp(bhis);                                    // 通过编号获取商品信息
            // Barcode and code are cleared so the copy starts without the source identifiers; save
            // may then generate new ones from the settings.
            ttm.Text = "";
            tbm.Text = "";
            // Resetting bh to 0 makes but1_Click insert a new row instead of updating the source
            // product.
            bh = 0;
            this.Text = "商品资料复制";
        }

        /// <summary>
        /// 通过编号获取商品信息
        /// </summary>
        /// <param name="bhis"> 编号 </param>
        private void getsp(int bhis)
        {
            // Money and pack columns are converted to float so ToString prints them without a
            // fixed decimal scale. For example, a decimal 12.5000 shows as 12.5. 最后进价 is the price
            // of the receipt detail line with the highest bh and dj > 0, rounded to 4 decimals. It
            // is NULL, and so shows as empty text, when there is no such line.
            cmdtxt =
@"SELECT *,convert(float,jj) as 进价,convert(float,dj1) as 价格1,convert(float,dj2) as 价格2,convert(float,dj3) as 价格3,convert(float,dj4) as 价格4,convert(float,dj5) as 价格5, 
                       convert(float,bzs) as 包装数,convert(float,bzs3) as 包装数3,(select top 1 convert(float,convert(decimal(10,4),dj)) from rkdmx where hh=spb.bh and dj>0 order by bh desc) as 最后进价
                        from spb where  bh=" + bhis.ToString();

            // Runs directly on lf.conis rather than through db_class. The reader is closed on both
            // the not-found path and the normal path.
            SqlCommand cmd = new SqlCommand(cmdtxt, lf.conis);
            SqlDataReader data = cmd.ExecuteReader();

            // On no row the controls keep their designer defaults and ok is set to false.
            if (!data.HasRows) { MessageBox.Show("找不到对应商品！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); data.Close(); ok = false; return; }

            // Every field is assigned from each row read, so if more than one row came back the
            // last one would win.
            while (data.Read())
            {
                tmc.Text = data["mc"].ToString().Trim();
                cxl.Text = data["xl"].ToString().Trim();
                clb.Text = data["lb"].ToString().Trim();
                cpp.Text = data["pp"].ToString().Trim();
                ccd.Text = data["cd"].ToString().Trim();

                thh.Text = data["hh"].ToString().Trim();
                cdw.Text = data["dw"].ToString().Trim();
                cdw2.Text = data["dw2"].ToString().Trim();
                cdw3.Text = data["dw3"].ToString().Trim();

                tjj.Text = data["进价"].ToString().Trim();
                tdj1.Text = data["价格1"].ToString().Trim();
                tdj2.Text = data["价格2"].ToString().Trim();
                tdj3.Text = data["价格3"].ToString().Trim();
                tdj4.Text = data["价格4"].ToString().Trim();
                tdj5.Text = data["价格5"].ToString().Trim();
                tzhjj.Text = data["最后进价"].ToString().Trim();

                tkcsx.Text = data["kcsx"].ToString().Trim();
                tkcxx.Text = data["kcxx"].ToString().Trim();
                cgg.Text = data["gg"].ToString().Trim();
                ttm.Text = data["tm"].ToString().Trim();
                tbm.Text = data["bm"].ToString().Trim();
                tpy.Text = data["py"].ToString().Trim();
                tbz.Text = data["bz"].ToString().Trim();

                tbzs.Text = data["包装数"].ToString().Trim();
                tbzs3.Text = data["包装数3"].ToString().Trim();

                tzt.Text = data["zt"].ToString().Trim();

                txtqt1.Text = data["qt1"].ToString().Trim();
                txtqt2.Text = data["qt2"].ToString().Trim();
                txtqt3.Text = data["qt3"].ToString().Trim();
                txtqt4.Text = data["qt4"].ToString().Trim();
                txtqt5.Text = data["qt5"].ToString().Trim();
                tbzq.Text = data["bzq"].ToString().Trim();
                tts.Text = data["ts"].ToString().Trim();
                //更新供应商
                int lx = int.Parse(data["gys"].ToString().Trim());
                // A supplier id of 0 leaves the picker empty, and but1_Click then refuses to save
                // until one is chosen.
                if (lx != 0) fastgys.SetValue(lx);

                // zkis "0" means discounts are allowed; any other value shows no discount. This
                // mirrors the 0/1 written at save.
                czk.Text = data["zkis"].ToString() == "0" ? "允许打折" : "不打折";

                // cbis values 0 to 4 are mapped to cost-method text. Any other value leaves ccb as
                // it was.
                int cb = int.Parse(data["cbis"].ToString().Trim());
                if (cb == 0) ccb.Text = "系统默认";
                if (cb == 1) ccb.Text = "全月一次加权平均法";
                if (cb == 2) ccb.Text = "移动加权平均法";
                if (cb == 3) ccb.Text = "固定成本法";
                if (cb == 4) ccb.Text = "先进先出法";

                // dwset 1 to 3 selects the default unit; save converts the text back at the dwset
                // block.
                int dwset = int.Parse(data["dwset"].ToString().Trim());
                if (dwset == 1) cdwset.Text = "最小单位";
                if (dwset == 2) cdwset.Text = "大单位";
                if (dwset == 3) cdwset.Text = "单位3";

                // Only the exact status text "正常" checks r1; every other status checks r2. Both
                // are set explicitly so the pair stays consistent.
                r1.Checked = (data["zt"].ToString() == "正常") ? true : false;
                r2.Checked = (data["zt"].ToString() == "正常") ? false : true;
            }
            data.Close();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            // butno is also the form's CancelButton, so Esc reaches this same close.
            this.Close();                                       // 关闭当前窗口
        }

        /// <summary>
        /// 窗口载入
        /// </summary>
        private void sp_Load(object sender, EventArgs e)
        {
            // A right is granted when lf.czqx contains its name or "所有". Lacking the edit right
            // disposes the form during Load.
            String chk = "商品资料编辑";
            if (lf.czqx.Contains(chk) == false && lf.czqx.Contains("所有") == false) { MessageBox.Show("没有 [" + chk + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); this.Dispose(); return; }
            chk = "进价查看";
            // Without the purchase-price view right, the unit, case and last purchase price boxes
            // are masked and disabled.
            if (lf.czqx.Contains(chk) == false && lf.czqx.Contains("所有") == false) { tjj.PasswordChar = '*'; tjj.Enabled = false; tjj_2.PasswordChar = '*'; tjj_2.Enabled = false; tzhjj.PasswordChar = '*'; tzhjj.Enabled = false; }

            chk = "价格4查看";
            if (lf.czqx.Contains(chk) == false && lf.czqx.Contains("所有") == false) { tdj4.PasswordChar = '*'; tdj4.Enabled = false; }
            chk = "价格5查看";
            if (lf.czqx.Contains(chk) == false && lf.czqx.Contains("所有") == false) { tdj5.PasswordChar = '*'; tdj5.Enabled = false; }
            // Price and custom-field labels come from settings, so the captions follow the
            // configured names.
            ljg1.Text = lf.set.价格1名称; ljg2.Text = lf.set.价格2名称; ljg3.Text = lf.set.价格3名称; ljg4.Text = lf.set.价格4名称; ljg5.Text = lf.set.价格5名称;
            l1.Text = lf.set.商品_自定义1; l2.Text = lf.set.商品_自定义2; l3.Text = lf.set.商品_自定义3; l4.Text = lf.set.商品_自定义4; l5.Text = lf.set.商品_自定义5; 


            // Case prices are derived as unit price times pack count; for example, jj 2.5 with bzs
            // 12 gives 30. Setting tjj_2.Text raises tjj_2_TextChanged, which recomputes tjj as 30
            // / 12. The unit box is therefore rewritten from the formatted case value, and
            // likewise for price 1.
            if (tbzs.getvalue() > 1)
            {
                tjj_2.Text = lf.NumToString(tjj.getvalue() * tbzs.getvalue(), 2);
                tdj1_2.Text = lf.NumToString(tdj1.getvalue() * tbzs.getvalue(), 2);
            }

            r1.TabStop = false;
            // One db_class is reused by swapping CommandText; no parameters are added, so none
            // need clearing. Each combo gets the distinct existing values of its spb column in
            // sorted order, and any failed query disposes the form.
            db_class db = new db_class("SELECT xl from spb group by xl order by 1");
            if (db.ok == false) { this.Dispose(); return; }
            System.Data.DataView dv = db.GetDataView(); if (dv == null) { this.Dispose(); return; }
            for (int i = 0; i < dv.Table.Rows.Count; i++) { cxl.Items.Add(dv.Table.Rows[i][0].ToString()); }


            db.cmd.CommandText = "SELECT dw from spb group by dw order by 1 ";
            dv = db.GetDataView(); if (dv == null) { this.Dispose(); return; }
            for (int i = 0; i < dv.Table.Rows.Count; i++) { cdw.Items.Add(dv.Table.Rows[i][0].ToString()); }

            db.cmd.CommandText = "SELECT dw3 from spb group by dw3 order by 1 ";
            dv = db.GetDataView(); if (dv == null) { this.Dispose(); return; }
            for (int i = 0; i < dv.Table.Rows.Count; i++) { cdw3.Items.Add(dv.Table.Rows[i][0].ToString()); }

            db.cmd.CommandText = "SELECT dw2 from spb group by dw2 order by 1 ";
            dv = db.GetDataView(); if (dv == null) { this.Dispose(); return; }
            for (int i = 0; i < dv.Table.Rows.Count; i++) { cdw2.Items.Add(dv.Table.Rows[i][0].ToString()); }

            db.cmd.CommandText = "SELECT lb from spb group by lb order by 1";
            dv = db.GetDataView(); if (dv == null) { this.Dispose(); return; }
            for (int i = 0; i < dv.Table.Rows.Count; i++) { clb.Items.Add(dv.Table.Rows[i][0].ToString()); }

            db.cmd.CommandText = "SELECT gg from spb group by gg order by 1";
            dv = db.GetDataView(); if (dv == null) { this.Dispose(); return; }
            for (int i = 0; i < dv.Table.Rows.Count; i++) { cgg.Items.Add(dv.Table.Rows[i][0].ToString()); }

            db.cmd.CommandText = "SELECT pp from spb group by pp order by 1";
            dv = db.GetDataView(); if (dv == null) { this.Dispose(); return; }
            for (int i = 0; i < dv.Table.Rows.Count; i++) { cpp.Items.Add(dv.Table.Rows[i][0].ToString()); }

            db.cmd.CommandText = "SELECT cd from spb group by cd order by 1";
            dv = db.GetDataView(); if (dv == null) { this.Dispose(); return; }
            for (int i = 0; i < dv.Table.Rows.Count; i++) { ccd.Items.Add(dv.Table.Rows[i][0].ToString()); }

            // If any of unit 3, price 3, the stock minimum, custom 1 or 2, or shelf-life days
            // holds data, the wide layout opens at load.
            if (cdw3.Text != "" || tdj3.getvalue() > 0 || tkcxx.getvalue() > 0 || txtqt1.Text != "" || txtqt2.Text != "" || tbzq.getvalue()>0 )
            {
                this.lab15_Click(null,null); //高级属性显示
            }
            // Only in edit mode with no large unit are the case-price boxes hidden. In add mode
            // they stay visible for entry.
            if (tbzs.getvalue() <= 1 && bh > 0)
            {
                lab25.Visible = false;
                lab26.Visible = false;
                tjj_2.Visible = false;
                tdj1_2.Visible = false;
            }

        }

        /// <summary>
        /// 操作按钮
        /// </summary>
        private void but1_Click(object sender, EventArgs e)
        {
            //检查各种录入的正确性
            if (thh.Text == "") { MessageBox.Show("品名不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); thh.Focus(); return; }
            // Single and double quotes are rejected in the name.
            if ((thh.Text.Contains("'") || thh.Text.Contains("\""))) { MessageBox.Show("品名不能包含单引号(')和双引号(\") ,请修改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); thh.Focus(); return; }
            if (cdw.Text == "") { MessageBox.Show("最小单位不能为空!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); cdw.Focus(); return; }
            // A pack count above 1 requires a large-unit name; unit 3 follows the same rule on the
            // next check.
            if ((tbzs.getvalue() > 1) && cdw2.Text == "") { MessageBox.Show("已录入包装数,必须有 大单位 名称,请选择或录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); cdw2.Focus(); return; }

            if ((tbzs3.getvalue() > 1) && cdw3.Text == "") { MessageBox.Show("已录入包装数3,必须有 单位3 名称,请选择或录入!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); cdw3.Focus(); return; }

            if (clb.Text == "") { MessageBox.Show("类别不能为空!请输入商品归属大类,例如<日用品>.", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); clb.Focus(); return; }
            // fastgys.bh of 0 means no supplier is selected.
            if (fastgys.bh == 0) { MessageBox.Show("供应商不能为空,可以右键添加供应商再选择.", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information); fastgys.Focus(); return; }
            // A zero price 1 only prompts; the default button is No, which returns focus to the
            // price.
            if (tdj1.getvalue() == 0 && MessageBox.Show("没有录入销售价1,是否继续? \n\n输入进价以核算成本,输入销售价方便销售开单及查询.", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { tdj1.Focus(); return; }

            //自动检查条码校验
            String tm = ttm.Text.Trim();
            // The length check applies only when the setting is "是", and an empty barcode always
            // passes.
            if (lf.set.条码位数检查 == "是" && tm != "" && tm.Length != 13 && tm.Length != 8)
            {
                if (MessageBox.Show("条码长度不是 8位 或 13位, 是否保存?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { ttm.Focus(); return; }
            }
            // lf.GetTm13 is given the first 12 digits, and its result is compared with the entered
            // code. On a mismatch the user may still keep the typed barcode.
            if (tm.Length == 13 && lf.set.条码校验 == "是")
            {
                String tm1 = lf.GetTm13(tm.Substring(0, 12));
                if (tm != tm1 && MessageBox.Show("条码最后一位的校验码检查错误! 请检查输入是否正确! 可以在 系统设置,功能设置,条码校验 设置为否,取消此错误提示.\n\n纠正条码: " + tm1 + " 是否忽略?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { ttm.Focus(); return; }
            }

            db_class db;                                                            // 数据库查询变量
            string mystr;                                                           // 临时字符串变量
            //检查商品是否已存在
            //检查品名重复
            mystr = "SELECT bh from spb where hh= @name and bh<>@bh";
            db = new db_class(mystr);
            if (db.ok == false) { return; }
            db.add("bh", bh);
            db.add("name", thh.Text.Trim());
            string myrs = db.GetOneString("*");
            if (myrs == null) return;
            if (myrs != "*") { MessageBox.Show("已有相同 品名 的商品!无法添加! 请重新修改!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); thh.Focus(); return; }

            // Parameters are cleared before reuse because the next command adds the same names
            // again.
            db.cmd.Parameters.Clear();
            //检查条码重复
            if (ttm.Text != "")
            {
                db.cmd.CommandText = "SELECT bh from spb where tm= @name and bh<>@bh";
                db.add("bh", bh);
                db.add("name", ttm.Text.Trim());
                myrs = db.GetOneString("*");
                if (myrs == null) return;
                // A duplicate barcode only warns; answering Yes allows it.
                if (myrs != "*" && MessageBox.Show("已有相同 条码 的商品!是否允许重复?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.No) { ttm.Focus(); return; }
                db.cmd.Parameters.Clear();
            }


            int bhis = 0;
            if (bh == 0)                                                    // 增加商品资料时,编号为零时
            {
                //查询最大编号
                db.cmd.CommandText = "SELECT max(bh) from spb ";
                // An empty result, as on an empty table, is treated as 0, so the first product
                // gets number 1.
                myrs = db.GetOneString("");
                if (myrs == null) return;
                if (myrs == "") { myrs = "0"; }
                bhis = int.Parse(myrs) + 1;

                // The id column is always inserted as an empty literal.
                mystr = @"insert into spb (bh,xl,lb,hh,dw,gg,tm,bm,py,bz,zt,jj,id,pp,gys,dw2,dj1,dj2,dj3,dj4,dj5,mc,cd,kcsx,kcxx,bzs,zkis,cbis,dw3,bzs3,qt1,qt2,qt3,qt4,qt5,bzq,ts,dwset) values 
                                        (@bh,@xl,@lb,@hh,@dw,@gg,@tm,@bm,@py,@bz,@zt,@jj,'',@pp,@gys,@dw2,@dj1,@dj2,@dj3,@dj4,@dj5,@mc,@cd,@kcsx,@kcxx,@bzs,@zkis,@cbis,@dw3,@bzs3,@qt1,@qt2,@qt3,@qt4,@qt5,@bzq,@ts,@dwset)";

                db.cmd.CommandText = mystr;
                db.add("bh", bhis);

            }
            if (bh > 0)                                                     // 修改商品资料时,编号不为零时
            {
                // zt is not in the SET list, so editing keeps the stored status; status changes go
                // through button1_Click. The zt parameter added later is unused by this statement.
                mystr = @"update spb set xl=@xl,lb=@lb,hh=@hh,dw=@dw,gg=@gg,tm=@tm,bm=@bm,py=@py,bz=@bz,jj=@jj,mc=@mc,dw3=@dw3,bzs3=@bzs3,qt1=@qt1,qt2=@qt2,qt3=@qt3,qt4=@qt4,qt5=@qt5,
                            pp=@pp,gys=@gys,dw2=@dw2,dj1=@dj1,dj2=@dj2,dj3=@dj3,dj4=@dj4,dj5=@dj5,cd=@cd,kcsx=@kcsx,kcxx=@kcxx,bzs=@bzs,zkis=@zkis,cbis=@cbis,ts=@ts,bzq=@bzq,dwset=@dwset where bh=@bh";
                db.cmd.CommandText = mystr;
                db.add("bh", bh);

            }
            // These parameters serve both statements. The branch above only picks the SQL and the
            // bh value.
            db.add("mc", tmc.Text.Trim());
            db.add("xl", cxl.Text.Trim());
            db.add("hh", thh.Text.Trim());
            db.add("lb", clb.Text.Trim());
            db.add("pp", cpp.Text.Trim());
            db.add("dw", cdw.Text.Trim());
            db.add("dw2", cdw2.Text.Trim());
            db.add("dw3", cdw3.Text.Trim());
            db.add("jj", tjj.getvalue());
            db.add("dj1", tdj1.getvalue());
            db.add("dj2", tdj2.getvalue());
            db.add("dj3", tdj3.getvalue());
            db.add("dj4", tdj4.getvalue());
            db.add("dj5", tdj5.getvalue());
            db.add("gg", cgg.Text.Trim());
            db.add("qt1", txtqt1.Text.Trim());
            db.add("qt2", txtqt2.Text.Trim());
            db.add("qt3", txtqt3.Text.Trim());
            db.add("qt4", txtqt4.Text.Trim());
            db.add("qt5", txtqt5.Text.Trim());
            db.add("bzq", tbzq.getvalue());
            db.add("ts", tts.getvalue());
            //如果条码为空则自动根据编号生成
            String tmnew = "";
            if (lf.set.自动生成条码 == "是")
            {
                if (lf.set.条码前六位 != "")
                {
                    // The configured prefix is padded with zeros and cut to 6 characters, so "69"
                    // becomes "690000". lf.SubRight of the zero-padded product number with 6
                    // follows it, and lf.GetTm13 of those 12 characters forms the barcode. A new
                    // product uses bhis because bh is still 0.
                    tmnew = lf.GetTm13((lf.set.条码前六位 + "000000").Substring(0, 6) + lf.SubRight("0000000" + (bh == 0 ? bhis : bh), 6));
                }
                else
                {
                    tmnew = lf.SubRight("0000000" + (bh == 0 ? bhis : bh), 6);
                }
            }
            // The generated code is used only when the barcode box is empty; with auto-generation
            // off tmnew stays "" and an empty barcode is saved.
            db.add("tm", (ttm.Text.Trim() == "") ? tmnew : ttm.Text.Trim());       // 条码

            //如果编码为空,则根据设置自动提取编码 
            String bm = tbm.Text.Trim();
            if (bm == "" && lf.set.自动生成编码 == "使用固定前几位")
            {
                // The next number is the largest numeric tail, of the configured length, of codes
                // on other products plus 1. The isnull makes it 1 when there are none. The number
                // is zero-padded to that length and appended to the fixed prefix.
                db_class dbno = new db_class("select isnull(max(cast(right(bm,"+lf.set.固定编码方式位数+") as int)),0)+1 from spb where bh<>" + bh);
                String myno = dbno.GetOneString("", "");
                // When the query yields "", a message is shown and the row is still saved with an
                // empty code.
                if (myno != "")
                {
                    bm = lf.set.编码前几位 + lf.SubRight("00000000" + myno, int.Parse(lf.set.固定编码方式位数));
                }
                else
                {
                    MessageBox.Show("自动生成编码错误,请先编辑包含非数值编码的商品,修改成数值!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (bm == "" && lf.set.自动生成编码 == "使用供应商编码")
            {
                // Same counter, but only among this supplier's products, with the supplier's own
                // bm as prefix. If the supplier has no code, bm stays empty.
                db_class dbno = new db_class("select isnull(max(cast(right(bm,"+lf.set.供应商编码方式位数+") as int)),0)+1 from spb where gys="+fastgys.bh+" and bh<>" + bh);
                String myno = dbno.GetOneString("", "");
                if (myno != "")
                {
                    dbno.cmd.CommandText = "select isnull(bm,'') from gys where bh="+fastgys.bh;
                    String gysno = dbno.GetOneString("");
                    if (gysno != "")
                    {
                        bm = gysno +  lf.SubRight("00000000" + myno, int.Parse(lf.set.供应商编码方式位数));
                    }
                    else
                    {
                        MessageBox.Show("找不到供应商编码! 无法生成商品编码!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("自动生成编码错误,请先编辑包含非数值编码的商品,修改成数值!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            db.add("bm", bm);
            db.add("py", tpy.Text.Trim());
            db.add("bz", tbz.Text.Trim());
            db.add("gys", fastgys.bh);
            // New products always start with status "查进销退".
            db.add("zt", "查进销退");
            db.add("cd", ccd.Text.Trim());
            db.add("kcsx", tkcsx.getvalue());
            db.add("kcxx", tkcxx.getvalue());
            // A pack count of 0 is stored as 1, so later unit conversions never divide by zero.
            db.add("bzs", tbzs.getvalue() == 0 ? 1 : tbzs.getvalue());
            db.add("bzs3", tbzs3.getvalue() == 0 ? 1 : tbzs3.getvalue());
            db.add("zkis", czk.Text == "允许打折" ? 0 : 1);   
            // The cost method is found by substring. "系统默认" matches none of the checks and stays
            // 0.
            int cb = 0;
            if (ccb.Text.Contains("固定")) cb = 3;
            if (ccb.Text.Contains("先进先出")) cb = 4;
            if (ccb.Text.Contains("移动加权")) cb = 2;
            if (ccb.Text.Contains("全月")) cb = 1;
            // The default unit is 1 unless the text names the large unit or unit 3.
            int dwset = 1;
            if (cdwset.Text.Contains("大单位")) dwset = 2;
            if (cdwset.Text.Contains("单位3")) dwset = 3;
            db.add("cbis", cb);
            db.add("dwset", dwset);
            // A negative row count is treated as failure; the form stays open with focus on the
            // name.
            if (db.GetRunRowNum() < 0) { MessageBox.Show("保存商品资料失败!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); thh.Focus(); return; }
            if (bh == 0)                                                // 增加商品资料时
            {
                // The caller reads lf.edit to learn which product was saved.
                lf.edit = bhis;                                 // 返回编号
                MessageBox.Show("商品资料添加成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            if (bh > 0)                                                 // 修改商品资料时
            {
                lf.edit = bh;                                   // 返回编号
                MessageBox.Show("商品资料修改成功! 窗口将关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        /// <summary>
        /// Both the name and alias boxes raise this handler, so the pinyin field always reflects
        /// name followed by alias, upper-cased.
        /// </summary>
        private void thh_TextChanged(object sender, EventArgs e)
        {
            //设置拼音缩写
            tpy.Text = lf.GetPy(thh.Text.Trim().ToUpper() + tmc.Text.Trim().ToUpper());
        }

        private void ttm_TextChanged(object sender, EventArgs e)
        {
        }

        private void lab1_Click(object sender, EventArgs e)
        {

        }

        private void editsp_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys first. A save fires when the Keys enum name
            // equals the configured shortcut string.
            if (e.KeyCode.ToString() == lf.set.快捷键_保存)
            {
                butyes.PerformClick();
            }
        }

        private void ttm_DoubleClick(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The current status goes to setspzt through lf.temp. After the modal dialog, lf.edit
            // == 1 is taken as confirmation and lf.temp as the new status.
            if (MessageBox.Show("是否确定修改商品的状态?\n\n如果需要批量修改,请使用商品销售分析报表!", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) { return; }
            lf.temp = tzt.Text;
            int mybh = bh;
            setspzt frm = new setspzt();
            frm.ShowDialog();
            if (lf.edit == 1)
            {
                db_class db = new db_class("update spb set zt=@zt where bh=" + mybh.ToString());
                db.add("zt", lf.temp);
                // Exactly one updated row is required; otherwise the displayed status is left
                // unchanged.
                if (db.GetRunRowNum() != 1) { MessageBox.Show("写入商品状态错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                tzt.Text = lf.temp;
            }
        }

        private void txtn1_TextChanged(object sender, EventArgs e)
        {

        }

        private void 显示高级属性ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Widening to 800 reveals the right-hand column beyond the 446-wide design size. The
            // form shifts 173 pixels left, and the "<" label is hidden.
            this.Width = 800;
            this.lab15.Visible = false;
            this.Left = this.Left - 173;
        }

        private void lab15_Click(object sender, EventArgs e)
        {
            // Same expansion as the menu item; sp_Load also calls this handler directly with null
            // arguments.
            this.Width = 800;
            this.lab15.Visible = false;
            this.Left = this.Left - 173;
        }

        private void tjj_2_TextChanged(object sender, EventArgs e)
        {
            // The case purchase price is divided by the pack count, with 0 treated as 1; for
            // example, 30 / 12 gives 2.5, formatted with 7 as the second argument.
            decimal bzs = tbzs.getvalue();if (bzs == 0) bzs = 1;
            tjj.Text = lf.NumToString(tjj_2.getvalue()/bzs,7);
        }

        private void tdj1_2_TextChanged(object sender, EventArgs e)
        {
            // Price 1 is derived from the case selling price the same way, with pack count 0
            // treated as 1.
            decimal bzs = tbzs.getvalue(); if (bzs == 0) bzs = 1;
            tdj1.Text = lf.NumToString(tdj1_2.getvalue() / bzs,7);
        }

        private void lab11_Click(object sender, EventArgs e)
        {

        }

        private void lab11_Validated(object sender, EventArgs e)
        {

        }

        private void editsp_Shown(object sender, EventArgs e)
        {

        }
    }
}
