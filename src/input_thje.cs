/*
 * Dialog form whose constructor builds the designer-laid controls; the confirm click handler only
 * closes it, leaving callers to read the public fields.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
namespace caltalia
{
    public partial class input_thje : myform
    {
        public input_thje()
        {
            InitializeComponent();
        }

        private void input_thje_Load(object sender, EventArgs e)
        {
        }

        private void byes_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
