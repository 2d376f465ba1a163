/*
 * Status picker dialog: options come from a space-separated setting, lf.temp seeds and returns the
 * choice, and lf.edit reads 1 only after save.
 */
using System;
using System.Windows.Forms;

namespace caltalia
{
    public partial class setdgzt : myform
    {       
        public setdgzt()
        {
            InitializeComponent();
            // Closing any other way leaves edit at 0.
            lf.edit = 0;
           
        }

        private void butyes_Click(object sender, EventArgs e)
        {
            lf.temp = com1.Text.Trim();
            lf.edit = 1;
            this.Close();
        }

        private void butno_Click(object sender, EventArgs e)
        {
            lf.edit = 0;
            lf.temp = "";
            this.Close();
        }

        private void setdgzt_Load(object sender, EventArgs e)
        {
            // A blank first item lets the status be cleared.
            com1.Items.Add("") ;
            string[] temp = lf.set.单据状态选择项.Split(' ');
            for (int i = 0; i < temp.Length;i++ )
            {
                com1.Items.Add(temp[i].Trim());
            }

            com1.Text = lf.temp;
        }

        
    }
}
