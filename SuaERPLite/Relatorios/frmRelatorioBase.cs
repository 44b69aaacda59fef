/*
 * Base report form. The designer adds the print and exit buttons and the search templates, and
 * here Sair only closes the form.
 */
using System;
using System.Windows.Forms;

namespace SuaERPLite
{
    public partial class frmRelatorioBase : Form
    {
        public frmRelatorioBase()
        {
            InitializeComponent();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
