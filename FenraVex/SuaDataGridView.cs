using System;
using System.IO;
using System.Windows.Forms;

namespace FenraVex
{
    /// <summary>
    /// Guarda a ordem das colunas de uma grade, por nome de template, na pasta de dados do usuário
    /// </summary>
    public static class SuaDataGridView
    {
        /// <summary>
        /// There is one file per template name, under the user's AppData in a FenraVex folder. The
        /// folder is created if it is missing.
        /// </summary>
        private static string Arquivo(string pNome)
        {
            string vPasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FenraVex");
            Directory.CreateDirectory(vPasta);
            return Path.Combine(vPasta, "OrdemColunas_" + pNome + ".txt");
        }

        public static void SetColumnOrder(DataGridView pGrade, string pNome)
        {
            string vArquivo = Arquivo(pNome);
            if (!File.Exists(vArquivo)) return;

            // The file holds column Index values in display order, separated by ';', for example
            // "2;0;1".
            string[] vOrdem = File.ReadAllText(vArquivo).Trim().Split(';');
            // If the grid's column count has changed since the order was saved, the saved order is
            // ignored.
            if (vOrdem.Length != pGrade.Columns.Count) return;

            // leva cada coluna, na ordem salva, para o fim da grade
            foreach (string vIndice in vOrdem)
            {
                // Moving each column to the end in the saved order rebuilds that order. For
                // "2;0;1", the steps give 2, then 0,2 → 2,0, then 2,0,1.
                DataGridViewColumn vColuna = pGrade.Columns[Convert.ToInt32(vIndice)];
                vColuna.DisplayIndex = pGrade.Columns.Count - 1;
                if (vColuna.DisplayIndex != pGrade.Columns.Count - 1) // no Mono, o empate fica com o menor Index
                    vColuna.DisplayIndex = pGrade.Columns.Count;
            }
        }

        public static void SaveColumnOrder(DataGridView pGrade, string pNome)
        {
            string[] vOrdem = new string[pGrade.Columns.Count];
            foreach (DataGridViewColumn vColuna in pGrade.Columns)
                vOrdem[vColuna.DisplayIndex] = vColuna.Index.ToString();
            File.WriteAllText(Arquivo(pNome), string.Join(";", vOrdem));
        }

        public static void ClearColumnOrder(string pNome)
        {
            File.Delete(Arquivo(pNome));
        }
    }
}
