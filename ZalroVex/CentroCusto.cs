/*
 * Data-only holder. Here Situacao is a string, unlike the int? Situacao in Cliente.
 */
using System;

namespace ZalroVex {
    public class CentroCusto {
        public Nullable<Int32> Codigo { get; set; }
        public string Descricao { get; set; }
        public string Filial { get; set; }
        public string Situacao { get; set; }
    
        #region Dados do grupo da DRE

        /// <summary>
        /// The three DRE values are strings, so OrdemDRE sorts as text: "10" comes before "9".
        /// </summary>
        public string GrupoDRE { get; set; }
        public string OrdemDRE { get; set; }
        public string FilialDRE { get; set; }

        #endregion
    }
}
