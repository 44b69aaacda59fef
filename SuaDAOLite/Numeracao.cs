using System;
using FenraVex;

namespace SuaDAOLite
{
    /// <summary>
    /// Classe de Numeração
    /// </summary>
    public static class Numeracao
    {
        /// <summary>
        /// Geração de diversas numerações
        /// </summary>
        /// <param name="pTabela">Tabela da numeração, deve ser em qualquer chave primária</param>
        /// <param name="pCampoChave">Campo da chave primária da tabela a qual se quer numerar</param>
        public static int RetornaNumeracao(string pTabela, string pCampoChave)
        {

            object valor = null;
            FenraVexSQLiteDB LibDB = new FenraVexSQLiteDB();
            // The next key is the highest stored key plus one. For example, a stored max of 41
            // gives 42, and an empty table gives coalesce(null, 0) + 1 = 1.
            valor = LibDB.ExecuteScalar("select coalesce(max(" + DelimitaIdentificador(pCampoChave) + "), 0) + 1 from " + DelimitaIdentificador(pTabela));

            if (valor == null)
                return 1;
            else
                return Convert.ToInt32(valor);
        }

        /// <summary>
        /// Wraps a name in double quotes and doubles any inner quote, so a"b becomes "a""b".
        /// </summary>
        private static string DelimitaIdentificador(string pNome)
        {
            if (pNome == null)
                return "\"\"";

            return "\"" + pNome.Replace("\"", "\"\"") + "\"";
        }
    }
}
