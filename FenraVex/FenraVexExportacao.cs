using System;
using System.Data;
using System.IO;
using System.Text;

namespace FenraVex
{
    public static class FenraVexExportacao
    {
        /// <summary>
        /// The file is overwritten, not appended; characters outside Windows-1252 cannot be written
        /// as themselves.
        /// </summary>
        public static void ExportaCSVArquivo(DataTable dt, string pArquivo, string delimiter)
        {
            using (StreamWriter vArquivo = new StreamWriter(pArquivo, false, Encoding.GetEncoding("Windows-1252")))
                ExportaCSV(dt, vArquivo, delimiter);
        }

        /// <summary>
        /// Escreve a tabela em CSV: cabeçalho com os nomes das colunas e uma linha por registro, sem quebras de linha nos valores, e entre aspas os valores com o delimitador ou aspas
        /// </summary>
        public static void ExportaCSV(DataTable dt, TextWriter pSaida, string delimiter)
        {
            for (int k = 0; k < dt.Columns.Count; k++)
            {
                pSaida.Write(dt.Columns[k].ColumnName);
                pSaida.Write(k < dt.Columns.Count - 1 ? delimiter : Environment.NewLine);
            }
            foreach (DataRow row in dt.Rows)
            {
                for (int k = 0; k < dt.Columns.Count; k++)
                {
                    // Line breaks are dropped rather than quoted so each record stays on one line;
                    // a value like a,"b" is written as "a,""b""".
                    string vValor = row[k].ToString().Replace("\n", "").Replace("\r", "");
                    if (vValor.Contains(delimiter) || vValor.Contains("\""))
                        vValor = "\"" + vValor.Replace("\"", "\"\"") + "\"";
                    pSaida.Write(vValor);
                    pSaida.Write(k < dt.Columns.Count - 1 ? delimiter : Environment.NewLine);
                }
            }
        }
    }
}
