/*
 * Main window with one menu item per report. Each click opens its report form with ShowDialog, so
 * the main window is blocked until that report closes.
 */
using System;
using System.Windows.Forms;

namespace SuaERPLite
{
    public partial class frmPrincipal : Form
    {
        public frmPrincipal()
        {
            InitializeComponent();
        }

        private void mnuContasReceber_Click(object sender, EventArgs e)
        {
            new frmRelContasReceber().ShowDialog();
        }

        private void mnuLucroPeriodo_Click(object sender, EventArgs e)
        {
            new frmRelLucroPeriodo().ShowDialog();
        }

        private void mnuRecebimentoPeriodo_Click(object sender, EventArgs e)
        {
            new frmRelRecebimentoPeriodo().ShowDialog();
        }
    }
}
