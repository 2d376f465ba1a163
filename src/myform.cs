/*
 * Base window for MDI child forms. On load, it records its MDI parent as main and walks every
 * control, shrinking fonts according to lf.labset and passing grids to dg.fitrows. On activation,
 * it points the visible lf.help window at itself and keeps that window's previous target in
 * helpoldwid and helpoldform. When an "input" form closes with enough filled grid rows, it asks
 * the user before discarding them.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop;
using System.Data.OleDb;
using System.Drawing;
using System.ServiceProcess;
using System.ComponentModel;
using Microsoft.Win32;
using System.Management;

namespace caltalia {
public class myform : Form {
private IContainer components;
public bool ok=true;
public int bh;
public Form helpoldform;
public string helpoldwid="";
public mainform main;
public myform()  {
InitializeComponent();
}
/// <summary>
/// A null mdi leaves the form unparented and at its designer size.
/// </summary>
public void AutoSetSize(Form mdi) {
 if (mdi!=null) {
  this.MdiParent=mdi;
  this.Size=new Size(mdi.ClientRectangle.Width-lf.窗口缩进宽度,mdi.ClientRectangle.Height-lf.窗口缩进高度);
 }
}

void myform_Load(object sender, EventArgs e) {
if (this.MdiParent!=null) main=(mainform)this.MdiParent;
 FindSelecedControl (this);
}

void myform_FormClosing(object sender, FormClosingEventArgs e) {
 // A positive bh skips the unsaved-rows prompt entirely.
 if (bh>0) return;
 if (!this.Name.Contains("input")) return;
 dginput dg=null;
 for (int c=0;c<this.Controls.Count;c++) {
  if (this.Controls[c].Name=="dginput1") dg=(dginput)this.Controls[c];
 }
 if (dg==null) return;
 int hs=0;
 for (int r=0;r<dg.Rows.Count;r++) {
  // A row counts when its 品名 cell is non-empty, so three filled rows against a threshold of 3
  // trigger the prompt.
  if (lf.dgcell_c(dg["品名",r])!="") hs++;
 }
 if (hs>=lf.StringToDecimal(lf.set.确认取消行数)) {
  // No is the default button, so pressing Enter keeps the form open.
  if (MessageBox.Show(this.Text+" 存在 "+hs.ToString()+" 行数据, 是否放弃保存并退出?",lf.ts,MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.No) {
   e.Cancel=true;
   this.Activate();
  }
 }
}

void myform_Activated(object sender, EventArgs e) {
 if (lf.help.Visible&&!lf.help.IsDisposed) {
  helpoldwid=lf.help.twin.Text;
  helpoldform=lf.help.fff;
  lf.help.timer1.Enabled=true;
  lf.help.twin.Text=this.Name;
  lf.help.fff=this;
  lf.help.tname.Text=this.Name;
 }
 mainform main=lf.main;
}

void myform_FormClosed(object sender, FormClosedEventArgs e) {
}

void myform_Shown(object sender, EventArgs e) {
}
public void FindSelecedControl(Control cc) {
 // At labset 105, a 12pt font becomes 9pt. At labset 120, a 10pt font scales to 6.5pt and is
 // raised to the 6.8pt floor.
 if (lf.labset>100&&lf.labset<=110) {
  cc.Font=new System.Drawing.Font("宋体",(float)(cc.Font.Size*0.75));
  if (cc.Font.Size<7.7) cc.Font=new System.Drawing.Font("宋体",(float)(7.7));
 }
 if (lf.labset>110) {
  cc.Font=new System.Drawing.Font("宋体",(float)(cc.Font.Size*0.65));
  if (cc.Font.Size<6.8) cc.Font=new System.Drawing.Font("宋体",(float)(6.8));
 }
 
 // Grids are fitted before their child controls are visited.
 if (cc is DataGridView) dg.fitrows((DataGridView)cc);
 for (int i=0;i<cc.Controls.Count;i++) {
  FindSelecedControl(cc.Controls[i]);
 }
}

protected override void Dispose(bool disposing) {
 // A window closed without Dispose (ShowDialog) reaches here from the garbage collector's finalizer thread
 // (disposing false), where Mono's Form.Dispose works on the owner and fonts the collector may have freed
 // and ends the process; as on Windows, that call leaves the window alone. A normal close disposes as before.
 if (!disposing) return;
 if (components!=null) components.Dispose();
 base.Dispose(disposing);
}

private void InitializeComponent() {
 ComponentResourceManager resources=new ComponentResourceManager(typeof(myform));
 this.SuspendLayout();
 this.AutoScaleMode=AutoScaleMode.None;
 this.AutoScroll=true;
 this.ClientSize=new Size(290,264);
 this.FormBorderStyle=FormBorderStyle.Fixed3D;
 this.Icon=(Icon)resources.GetObject("$this.Icon");
 this.MaximizeBox=false;
 this.MinimizeBox=false;
 this.Name="myform";
 this.ShowInTaskbar=false;
 this.StartPosition=FormStartPosition.CenterScreen;
 this.Text="myform";
 this.Activated+=new EventHandler(myform_Activated);
 this.FormClosing+=new FormClosingEventHandler(myform_FormClosing);
 this.FormClosed+=new FormClosedEventHandler(myform_FormClosed);
 this.Load+=new EventHandler(myform_Load);
 this.Shown+=new EventHandler(myform_Shown);
 this.ResumeLayout(false);
}
}
}
