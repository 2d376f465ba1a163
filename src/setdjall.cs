/*
 * Dialog that exposes its expression controls and OK button publicly, while the exit button closes
 * it.
 */
using System;
using System.Windows.Forms;

namespace caltalia
{
    public partial class setdjall : caltalia.myform
    {
        public setdjall()
        {
            InitializeComponent();
        }

        private void bexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
