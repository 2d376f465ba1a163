/*
 * Wires main-window menu and toolbar clicks to the forms they open, and keeps print template files
 * in the gsb table, keyed by file name. Most launchers build a form, call AutoSetSize with the
 * main form, and show it when its ok value is true; otherwise they close it at once. Launchers
 * backed by a mainform field first check whether that instance is still visible and, if so,
 * activate it rather than build a second one. The backup, restore and delete template handlers
 * each use one db_class per click and swap its command text between a lookup and a write. Restore
 * and delete pick their entry through set_sele and read the choice back from lf.temp.
 */
namespace caltalia {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.ServiceProcess;
    using System.Windows.Forms;

    public partial class mainform : Form {
        /// <summary>
        /// Each click builds a new edit_kcin, so repeated clicks can leave several open at once.
        /// Show is modeless, so the handler returns at once and the main window stays usable.
        /// </summary>
        private void excel导入库存ToolStripMenuItem_Click(object sender, EventArgs e) {
            edit_kcin kcin = new edit_kcin();
            kcin.AutoSetSize(this);
            if (kcin.ok) {
                kcin.Show();
            } else {
                kcin.Close();
            }
        }

        /// <summary>
        /// Same build, size, then show-or-close steps as the handler above. Here the form is
        /// bb_lsd_sum.
        /// </summary>
        private void 客户实销汇总报表ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_lsd_sum lsd_sum = new bb_lsd_sum();
            lsd_sum.AutoSetSize(this);
            if (lsd_sum.ok) {
                lsd_sum.Show();
            } else {
                lsd_sum.Close();
            }
        }

        private void 客户实销利润分析报表ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_khlsd_lr khlsd_lr = new bb_khlsd_lr();
            khlsd_lr.AutoSetSize(this);
            if (khlsd_lr.ok) {
                khlsd_lr.Show();
            } else {
                khlsd_lr.Close();
            }
        }

        private void 未收款单据ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_khsk_no khsk_No = new bb_khsk_no();
            khsk_No.AutoSetSize(this);
            if (khsk_No.ok) {
                khsk_No.Show();
            } else {
                khsk_No.Close();
            }
        }

        /// <summary>
        /// No field holds this form, so nothing stops a second copy from opening on a second click.
        /// </summary>
        private void 未付款单据ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_gysfk_no gysfk_No = new bb_gysfk_no();
            gysfk_No.AutoSetSize(this);
            if (gysfk_No.ok) {
                gysfk_No.Show();
            } else {
                gysfk_No.Close();
            }
        }

        private void 盘点盈亏汇总报表ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_pd_sum pd_sum = new bb_pd_sum();
            pd_sum.AutoSetSize(this);
            if (pd_sum.ok) {
                pd_sum.Show();
            } else {
                pd_sum.Close();
            }
        }

        private void 客户盘点盈亏汇总报表ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_khpd_sum khpd_sum = new bb_khpd_sum();
            khpd_sum.AutoSetSize(this);
            if (khpd_sum.ok) {
                khpd_sum.Show();
            } else {
                khpd_sum.Close();
            }
        }

        /// <summary>
        /// Being public, this handler can be called from other classes as well as from its menu
        /// item. The local variable reuses the type name bb_xs_ts, which C# allows.
        /// </summary>
        public void 销售透视报表ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_xs_ts bb_xs_ts = new bb_xs_ts();
            bb_xs_ts.AutoSetSize(this);
            if (bb_xs_ts.ok) {
                bb_xs_ts.Show();
            } else {
                bb_xs_ts.Close();
            }
        }

        /// <summary>
        /// Opens send_mail modally with no ok check, and does not return until that dialog closes.
        /// </summary>
        public void 邮件群发ToolStripMenuItem_Click(object sender, EventArgs e) {
            new send_mail().ShowDialog();
        }

        /// <summary>
        /// Modal variant: there is no AutoSetSize call, the ok check runs right after construction,
        /// and ShowDialog blocks the main window until cx_spzh closes.
        /// </summary>
        private void 产品组合设置ToolStripMenuItem_Click(object sender, EventArgs e) {
            cx_spzh cx_spzh = new cx_spzh();
            if (cx_spzh.ok) {
                cx_spzh.ShowDialog();
            } else {
                cx_spzh.Close();
            }
        }

        /// <summary>
        /// Backed by the zhinput field rather than a local. While that window is visible, a second
        /// click brings it to the front instead of opening a duplicate. Once it is closed, Visible
        /// is false and the next click replaces the field with a new instance.
        /// </summary>
        private void 组装与折分录入ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (zhinput != null && zhinput.Visible) {
                zhinput.Activate();
            } else {
                zhinput = new input_spzhd();
                zhinput.AutoSetSize(this);
                // When ok is false, the new instance is closed but stays in zhinput. Its Visible
                // is then false, so the next click still builds a fresh one.
                if (zhinput.ok) {
                    zhinput.Show();
                } else {
                    zhinput.Close();
                }
            }
        }

        /// <summary>
        /// Same single-instance check as above, using the zhd field.
        /// </summary>
        private void 组合与拆分查询ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (zhd != null && zhd.Visible) {
                zhd.Activate();
            } else {
                zhd = new cx_spzhd();
                zhd.AutoSetSize(this);
                if (zhd.ok) {
                    zhd.Show();
                } else {
                    zhd.Close();
                }
            }
        }

        private void 导出商品资料ToolStripMenuItem_Click(object sender, EventArgs e) {
            set_sp_out set_sp_out = new set_sp_out();
            if (set_sp_out.ok) {
                set_sp_out.ShowDialog();
            } else {
                set_sp_out.Close();
            }
        }

        /// <summary>
        /// Writes the bz column of the first row from gsbak, byte for byte, to 销售单2.XLS. The
        /// relative name resolves against the process's current directory, and FileMode.Create
        /// replaces any file already there.
        /// </summary>
        private void toolStripButton4_Click_1(object sender, EventArgs e) {
            db_class db_class = new db_class("select top 1 * from gsbak");
            DataView dataView = db_class.GetDataView();
            // bz must hold binary data for this cast to succeed.
            byte[] buffer = (byte[])dataView.Table.Rows[0]["bz"];
            FileStream fileStream = new FileStream("销售单2.XLS", FileMode.Create);
            BinaryWriter binaryWriter = new BinaryWriter(fileStream);
            binaryWriter.Write(buffer);
            fileStream.Close();
            binaryWriter.Close();
        }

        /// <summary>
        /// The form is created, sized and either shown or closed, as in the other modeless
        /// launchers.
        /// </summary>
        private void 调拨汇总报表ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_db_sum bb_db_sum = new bb_db_sum();
            bb_db_sum.AutoSetSize(this);
            if (bb_db_sum.ok) {
                bb_db_sum.Show();
            } else {
                bb_db_sum.Close();
            }
        }

        /// <summary>
        /// Same single-instance check as the other field-backed launchers, using rb.
        /// </summary>
        private void 日报表ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (rb != null && rb.Visible) {
                rb.Activate();
            } else {
                rb = new bb_rb();
                rb.AutoSetSize(this);
                if (rb.ok) {
                    rb.Show();
                } else {
                    rb.Close();
                }
            }
        }

        /// <summary>
        /// Stores the bytes of a user-chosen file in gsb under its file name, with a timestamp and
        /// lf.czy, replacing any earlier row with that name.
        /// </summary>
        private void 备份打印格式ToolStripMenuItem_Click(object sender, EventArgs e) {
            string text = "销售单打印";
            // Both strings are matched as substrings of lf.czqx, so the check passes if either one
            // occurs anywhere in it.
            if (!lf.czqx.Contains(text) && !lf.czqx.Contains("所有")) {
                MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The dialog starts in 打印模板 under the current working directory. RestoreDirectory puts
            // the working directory back after the dialog closes, so this starting path does not
            // drift between calls.
            openFileDialog.InitialDirectory = Environment.CurrentDirectory + "\\打印模板";
            // FilterIndex is 1-based, so 1 selects the first pair, the .xls filter.
            openFileDialog.Filter = "Excel文件 *.xls|*.xls|所有文件|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() != DialogResult.OK) {
                return;
            }
            // Only the file's own name is kept. For example, C:\打印模板\销售单.xls is
            // stored as 销售单.xls, so files with the same name from different folders share one gsb
            // row.
            string text2 = openFileDialog.FileName;
            string mc = Path.GetFileName(text2);
            // The lookup reads only mc, rq and czy, not bz, so checking for an existing backup
            // does not fetch stored file contents.
            db_class db_class = new db_class("select mc,rq,czy from gsb where mc=@mc");
            db_class.add("mc", mc);
            DataView dataView = db_class.GetDataView();
            // The replace prompt appears only when exactly one row matches; with no match the
            // backup goes ahead without asking. Button2 (No) is the default, so pressing Enter
            // declines.
            if (dataView.Table.Rows.Count == 1 && MessageBox.Show(mc + "    已存在，备份日期：" + dataView.Table.Rows[0]["rq"].ToString() + "  备份人:" + dataView.Table.Rows[0]["czy"].ToString() + "\n\n是否进行替换？", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) {
                return;
            }
            // Running delete and then insert in one batch leaves a single row for this name. The
            // @mc value added for the lookup is reused here because the same db_class instance is
            // kept.
            db_class.cmd.CommandText = "delete from gsb where mc=@mc;insert into gsb (mc,rq,bz,czy) values (@mc,@rq,@bz,@czy)";
            // The timestamp is stored as text in the "g" format, which is the current culture's
            // short date plus short time, without seconds.
            db_class.add("rq", DateTime.Now.ToString("g"));
            db_class.add("czy", lf.czy);
            try {
                FileStream fileStream = new FileStream(text2, FileMode.Open, FileAccess.Read);
                long length = fileStream.Length;
                // The threshold is 1,000,000 bytes: a 1,200,000-byte file triggers the prompt,
                // while a 900,000-byte file passes silently. Declining closes the stream before
                // returning.
                if (length > 1000000 && MessageBox.Show("所选择文件超过1M,是否继续备份?\n\n文件过大,将造成数据库容易增大,影响系统性能!", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) {
                    fileStream.Close();
                    return;
                }
                BinaryReader binaryReader = new BinaryReader(fileStream);
                // Reads the whole file in one call; the long length is cast to int for ReadBytes.
                byte[] value = binaryReader.ReadBytes((int)fileStream.Length);
                fileStream.Close();
                // bz is added directly to cmd.Parameters as SqlDbType.Image so the byte array goes
                // to the server as binary.
                db_class.cmd.Parameters.Add("bz", SqlDbType.Image).Value = value;
            } catch (Exception ex) {
                MessageBox.Show("备份错误: " + ex.Message + "\n\n如果文件已打开,请先关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A negative result from GetRunRowNum is treated as failure; zero or more counts as
            // success.
            if (db_class.GetRunRowNum() < 0) {
                MessageBox.Show("备份错误!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            MessageBox.Show(text2 + " 备份成功，可以在其他电脑进行恢复！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Lists all backups in gsb and lets the user pick one through set_sele. It then writes
        /// that backup's stored bytes, under the stored file name, into a folder the user chooses.
        /// This handler does no permission check, unlike backup and delete.
        /// </summary>
        private void 恢复打印格式ToolStripMenuItem_Click(object sender, EventArgs e) {
            // Aliases rename the returned columns. bz is left out, so the list carries no file
            // contents.
            string sql = "SELECT mc as 文件名,rq as 备份日期,czy as 备份人,1 as 编号 from gsb order by rq ";
            db_class db_class = new db_class(sql);
            DataView dataView = db_class.GetDataView();
            // A null view ends the handler without a message.
            if (dataView == null) {
                return;
            }
            if (dataView.Table.Rows.Count == 0) {
                MessageBox.Show("没有任何备份可以恢复!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            set_sele set_sele = new set_sele();
            set_sele.dv = dataView;
            set_sele.lab1.Visible = false;
            set_sele.ShowDialog();
            // An empty lf.temp after the dialog closes is treated as no selection.
            if (lf.temp == "") {
                return;
            }
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            // The default folder is 打印模板 under the application base. The backup dialog instead
            // starts under the current working directory, and the two folders can differ.
            folderBrowserDialog.SelectedPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "打印模板";
            folderBrowserDialog.Description = "请选择文件存放目录";
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK) {
                return;
            }
            string selectedPath = folderBrowserDialog.SelectedPath;
            // The stored mc is a bare file name, so combining it with the chosen folder gives the
            // target path; for example, folder X and name 销售单.xls give X\销售单.xls.
            string text = Path.Combine(selectedPath, lf.temp);
            if (File.Exists(text) && MessageBox.Show(text + "    已存在,是否进行替换?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) {
                return;
            }
            // A second query on the same db_class fetches the full row, including bz, only after
            // the user has settled on a destination.
            db_class.cmd.CommandText = "select * from gsb where mc=@mc";
            db_class.add("mc", lf.temp);
            DataView dataView2 = db_class.GetDataView();
            // Rows[0] takes the first row that matches the chosen name.
            byte[] buffer = (byte[])dataView2.Table.Rows[0]["bz"];
            try {
                // FileMode.Create truncates an existing file, which the user has already agreed to
                // replace at the prompt above.
                FileStream fileStream = new FileStream(text, FileMode.Create);
                BinaryWriter binaryWriter = new BinaryWriter(fileStream);
                binaryWriter.Write(buffer);
                fileStream.Close();
                binaryWriter.Close();
            } catch (Exception ex) {
                MessageBox.Show("恢复错误: " + ex.Message + "\n\n如果文件已打开,请先关闭!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            MessageBox.Show(text + "  恢复成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Removes a picked backup from gsb after a confirmation. It uses the same 销售单打印 or 所有
        /// permission check as backup.
        /// </summary>
        private void 删除备份格式ToolStripMenuItem_Click(object sender, EventArgs e) {
            string text = "销售单打印";
            if (!lf.czqx.Contains(text) && !lf.czqx.Contains("所有")) {
                MessageBox.Show("没有 [" + text + "] 的权限,无法进行操作!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            string sql = "SELECT mc as 文件名,rq as 备份日期,czy as 备份人,1 as 编号 from gsb order by rq ";
            db_class db_class = new db_class(sql);
            DataView dataView = db_class.GetDataView();
            if (dataView == null) {
                return;
            }
            if (dataView.Table.Rows.Count == 0) {
                MessageBox.Show("没有任何备份可以删除!", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            set_sele set_sele = new set_sele();
            set_sele.dv = dataView;
            set_sele.lab1.Visible = false;
            set_sele.ShowDialog();
            if (lf.temp == "") {
                return;
            }
            // Last chance to cancel; No is the default button.
            if (MessageBox.Show(lf.temp + "    将被删除,是否继续?", lf.ts, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) {
                return;
            }
            // The delete is keyed on mc alone, so every row with that name is removed.
            db_class.cmd.CommandText = "delete from gsb where mc=@mc";
            db_class.add("mc", lf.temp);
            // Only a negative count means failure, so a delete that matches zero rows still
            // reports success.
            if (db_class.GetRunRowNum() < 0) {
                MessageBox.Show("删除失败！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            MessageBox.Show(lf.temp + "  删除成功！", lf.ts, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Same modeless launch as the other import handlers, here for edit_xsin.
        /// </summary>
        private void excel导入销售单ToolStripMenuItem_Click(object sender, EventArgs e) {
            edit_xsin edit_xsin = new edit_xsin();
            edit_xsin.AutoSetSize(this);
            if (edit_xsin.ok) {
                edit_xsin.Show();
            } else {
                edit_xsin.Close();
            }
        }

        private void 销售单修改查询ToolStripMenuItem_Click(object sender, EventArgs e) {
            cx_old_xsd cx_old_xsd = new cx_old_xsd();
            cx_old_xsd.AutoSetSize(this);
            if (cx_old_xsd.ok) {
                cx_old_xsd.Show();
            } else {
                cx_old_xsd.Close();
            }
        }

        private void tjfcx_Click(object sender, EventArgs e) {
        }

        private void 多单汇总配送查询ToolStripMenuItem_Click(object sender, EventArgs e) {
            cx_xsd_sum cx_xsd_sum = new cx_xsd_sum();
            cx_xsd_sum.AutoSetSize(this);
            if (cx_xsd_sum.ok) {
                cx_xsd_sum.Show();
            } else {
                cx_xsd_sum.Close();
            }
        }

        /// <summary>
        /// Modal launcher without AutoSetSize, like the other settings dialogs in this class.
        /// </summary>
        private void 销售折扣设置ToolStripMenuItem_Click(object sender, EventArgs e) {
            set_xs_dj set_xs_dj = new set_xs_dj();
            if (set_xs_dj.ok) {
                set_xs_dj.ShowDialog();
            } else {
                set_xs_dj.Close();
            }
        }

        private void 库存收支平衡报表ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_kh_all bb_kh_all = new bb_kh_all();
            bb_kh_all.AutoSetSize(this);
            if (bb_kh_all.ok) {
                bb_kh_all.Show();
            } else {
                bb_kh_all.Close();
            }
        }

        private void 客户销售利润分析报表ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_khxsd_lr bb_khxsd_lr = new bb_khxsd_lr();
            bb_khxsd_lr.AutoSetSize(this);
            if (bb_khxsd_lr.ok) {
                bb_khxsd_lr.Show();
            } else {
                bb_khxsd_lr.Close();
            }
        }

        private void 资产平衡报表ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_zc bb_zc = new bb_zc();
            bb_zc.AutoSetSize(this);
            if (bb_zc.ok) {
                bb_zc.Show();
            } else {
                bb_zc.Close();
            }
        }

        /// <summary>
        /// Forwards to 制定商品特价ToolStripMenuItem_Click with a null sender and null arguments, so both
        /// menu entries do the same thing.
        /// </summary>
        private void 制定特价ToolStripMenuItem_Click(object sender, EventArgs e) {
            制定商品特价ToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// khis is set to false on the new form before it is sized and shown.
        /// </summary>
        private void 特价查询ToolStripMenuItem_Click(object sender, EventArgs e) {
            cx_tj cx_tj = new cx_tj();
            cx_tj.khis = false;
            cx_tj.AutoSetSize(this);
            if (cx_tj.ok) {
                cx_tj.Show();
            } else {
                cx_tj.Close();
            }
        }

        private void 批次库存汇总报表ToolStripMenuItem_Click(object sender, EventArgs e) {
            cx_pc cx_pc = new cx_pc();
            cx_pc.AutoSetSize(this);
            if (cx_pc.ok) {
                cx_pc.Show();
            } else {
                cx_pc.Close();
            }
        }

        /// <summary>
        /// Delegates to ShowName with the literal 会员; the 购物卡 entry further down does the same with
        /// its own literal.
        /// </summary>
        private void 会员资料ToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowName("会员");
        }

        /// <summary>
        /// input_jf is built with argument 0 and shown modally if ok is true.
        /// </summary>
        private void 积分业务录入ToolStripMenuItem_Click(object sender, EventArgs e) {
            input_jf input_jf = new input_jf(0);
            if (input_jf.ok) {
                input_jf.ShowDialog();
            } else {
                input_jf.Close();
            }
        }

        private void 积分业务查询ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (khjf != null && khjf.Visible) {
                khjf.Activate();
            } else {
                khjf = new cx_khjf();
                khjf.AutoSetSize(this);
                if (khjf.ok) {
                    khjf.Show();
                } else {
                    khjf.Close();
                }
            }
        }

        private void 销售价格查询ToolStripMenuItem_Click(object sender, EventArgs e) {
            cx_dj cx_dj = new cx_dj();
            cx_dj.AutoSetSize(this);
            if (cx_dj.ok) {
                cx_dj.Show();
            } else {
                cx_dj.Close();
            }
        }

        private void 未收款对账表ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_khdz bb_khdz = new bb_khdz();
            bb_khdz.AutoSetSize(this);
            if (bb_khdz.ok) {
                bb_khdz.Show();
            } else {
                bb_khdz.Close();
            }
        }

        private void 客户折让查询ToolStripMenuItem_Click(object sender, EventArgs e) {
            cx_khzr cx_khzr = new cx_khzr();
            cx_khzr.AutoSetSize(this);
            if (cx_khzr.ok) {
                cx_khzr.Show();
            } else {
                cx_khzr.Close();
            }
        }

        private void 客户实销品名分析ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_kh_ls bb_kh_ls = new bb_kh_ls();
            bb_kh_ls.AutoSetSize(this);
            if (bb_kh_ls.ok) {
                bb_kh_ls.Show();
            } else {
                bb_kh_ls.Close();
            }
        }

        private void 客户库存查询ToolStripMenuItem_Click(object sender, EventArgs e) {
            cx_khkc cx_khkc = new cx_khkc();
            cx_khkc.AutoSetSize(this);
            if (cx_khkc.ok) {
                cx_khkc.Show();
            } else {
                cx_khkc.Close();
            }
        }

        private void toolStripLabel1_Click(object sender, EventArgs e) {
            bb_khsk bb_khsk = new bb_khsk();
            bb_khsk.AutoSetSize(this);
            if (bb_khsk.ok) {
                bb_khsk.Show();
            } else {
                bb_khsk.Close();
            }
        }

        private void 凭证导出ToolStripMenuItem_Click(object sender, EventArgs e) {
            set_pz_out set_pz_out = new set_pz_out();
            if (set_pz_out.ok) {
                set_pz_out.ShowDialog();
            } else {
                set_pz_out.Close();
            }
        }

        private void 收款明细查询ToolStripMenuItem_Click(object sender, EventArgs e) {
            cx_khskmx cx_khskmx = new cx_khskmx();
            cx_khskmx.AutoSetSize(this);
            if (cx_khskmx.ok) {
                cx_khskmx.Show();
            } else {
                cx_khskmx.Close();
            }
        }

        private void excel导入客户定价ToolStripMenuItem_Click(object sender, EventArgs e) {
            edit_khdj_in edit_khdj_in = new edit_khdj_in();
            edit_khdj_in.AutoSetSize(this);
            if (edit_khdj_in.ok) {
                edit_khdj_in.Show();
            } else {
                edit_khdj_in.Close();
            }
        }

        private void 收款利润分析ToolStripMenuItem_Click(object sender, EventArgs e) {
            bb_khsk_lr bb_khsk_lr = new bb_khsk_lr();
            bb_khsk_lr.AutoSetSize(this);
            if (bb_khsk_lr.ok) {
                bb_khsk_lr.Show();
            } else {
                bb_khsk_lr.Close();
            }
        }

        private void 单据导出测试ToolStripMenuItem_Click(object sender, EventArgs e) {
            set_out set_out = new set_out();
            if (set_out.ok) {
                set_out.ShowDialog();
            } else {
                set_out.Close();
            }
        }

        /// <summary>
        /// Public single-instance launcher; cx_xsdd is built with argument 1.
        /// </summary>
        public void 销售订单查询ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (cxxsdd != null && cxxsdd.Visible) {
                cxxsdd.Activate();
            } else {
                cxxsdd = new cx_xsdd(1);
                cxxsdd.AutoSetSize(this);
                if (cxxsdd.ok) {
                    cxxsdd.Show();
                } else {
                    cxxsdd.Close();
                }
            }
        }

        /// <summary>
        /// The field xsdd keeps one input_xsdd (argument 0) open at a time.
        /// </summary>
        private void 销售订单ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (xsdd != null && xsdd.Visible) {
                xsdd.Activate();
            } else {
                xsdd = new input_xsdd(0);
                xsdd.AutoSetSize(this);
                if (xsdd.ok) {
                    xsdd.Show();
                } else {
                    xsdd.Close();
                }
            }
        }

        private void 购物卡查询ToolStripMenuItem_Click(object sender, EventArgs e) {
            ShowName("购物卡");
        }

        private void 购物卡充值ToolStripMenuItem_Click(object sender, EventArgs e) {
            input_gwk input_gwk = new input_gwk(0);
            if (input_gwk.ok) {
                input_gwk.ShowDialog();
            } else {
                input_gwk.Close();
            }
        }

        /// <summary>
        /// Single-instance launcher backed by the gwk field.
        /// </summary>
        private void 充值查询ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (gwk != null && gwk.Visible) {
                gwk.Activate();
            } else {
                gwk = new cx_gwk();
                gwk.AutoSetSize(this);
                if (gwk.ok) {
                    gwk.Show();
                } else {
                    gwk.Close();
                }
            }
        }

        /// <summary>
        /// Opens edit_update modally with no ok check.
        /// </summary>
        private void 程序更新发布ToolStripMenuItem_Click(object sender, EventArgs e) {
            new edit_update().ShowDialog();
        }

        /// <summary>
        /// Unlike the other single-instance launchers, this one sets MdiParent to the main form
        /// directly instead of calling AutoSetSize, and uses early returns in place of else
        /// branches.
        /// </summary>
        private void 其他应收应付ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (qtysyf != null && qtysyf.Visible) {
                qtysyf.Activate();
                return;
            }
            qtysyf = new input_qtysyf(0);
            qtysyf.MdiParent = this;
            if (qtysyf.ok) {
                qtysyf.Show();
                return;
            }
            qtysyf.Close();
        }

        /// <summary>
        /// Same early-return single-instance logic, with AutoSetSize, for cxqtysyf.
        /// </summary>
        private void 其他应收应付查询ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (cxqtysyf != null && cxqtysyf.Visible) {
                cxqtysyf.Activate();
                return;
            }
            cxqtysyf = new cx_qtysyf();
            cxqtysyf.AutoSetSize(this);
            if (cxqtysyf.ok) {
                cxqtysyf.Show();
                return;
            }
            cxqtysyf.Close();
        }

        /// <summary>
        /// Single-instance launcher for input_khdj2 with argument 0, held in khdj2.
        /// </summary>
        private void 定价录入追加模式ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (khdj2 != null && khdj2.Visible) {
                khdj2.Activate();
                return;
            }
            khdj2 = new input_khdj2(0);
            khdj2.AutoSetSize(this);
            if (khdj2.ok) {
                khdj2.Show();
                return;
            }
            khdj2.Close();
        }

        /// <summary>
        /// Standard Windows Forms disposal: when disposing is true, the designer's components
        /// container is released first, and then the base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
