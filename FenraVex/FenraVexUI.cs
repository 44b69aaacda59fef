#region USINGS
using System;
#endregion

namespace FenraVex
{
    public static class FenraVexUI
    {
        #region FormataValor

        /// <summary>
        /// Retorna uma string formatada de um valor double (####0.00).
        /// </summary>
        /// <param name="pValor">O valor que se deseja formatar</param>
        /// <returns></returns>
        public static string FormataValor(Double pValor)
        {
            // No group separator, two decimals, and the decimal separator of the current culture.
            // For example, 1234.5 gives "1234.50", or "1234,50" under pt-BR.
            return pValor.ToString("####0.00");
        }

        /// <summary>
        /// Retorna uma string formatada de um valor double (#,##0.00).
        /// </summary>
        /// <param name="pValor">O valor que se deseja formatar</param>
        /// <returns></returns>
        public static string FormataValorMilhar(Double pValor)
        {
            // For example, 1234.5 gives "1,234.50", or "1.234,50" under pt-BR.
            return pValor.ToString("#,##0.00");
        }

        /// <summary>
        /// Retorna uma string formatada de um valor double (####0.00).
        /// </summary>
        /// <param name="pValor">O valor que se deseja formatar</param>
        /// <returns></returns>
        public static string FormataValor(Double? pValor)
        {
            // Null is formatted as 0, giving "0.00" or "0,00" depending on culture.
            return pValor.GetValueOrDefault().ToString("####0.00");
        }

        /// <summary>
        /// Retorna uma string formatada de um valor double (#,##0.00).
        /// </summary>
        /// <param name="pValor">O valor que se deseja formatar</param>
        /// <returns></returns>
        public static string FormataValorMilhar(Double? pValor)
        {
            // Null is formatted as 0.
            return pValor.GetValueOrDefault().ToString("#,##0.00");
        }
        #endregion
    }
}
