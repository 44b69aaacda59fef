/*
 * Startup first creates the database and then loads the first listed company into
 * SuaERPLiteAmbiente.empresa. If that entry is null, a new Empresa is used in its place, and then
 * the main form runs.
 */
using System;
using System.Windows.Forms;

namespace SuaERPLite
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            CriacaoDB.CriarDB();
            SuaERPLiteAmbiente.empresa = new SuaDAOLite.Empresa(false, null).lista()[0] ?? new ObveVan.Empresa();

            Application.Run(new frmPrincipal());
        }
    }
}
