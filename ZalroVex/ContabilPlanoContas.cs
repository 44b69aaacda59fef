/*
 * Data-only holder. ContabilPlanoContasPai is an int? typed like Codigo, so entries can name each
 * other by that value, and null is allowed.
 */
using System;

namespace ZalroVex {
    public class ContabilPlanoContas {
        public Nullable<Int32> Codigo { get; set; }
        public string Descricao { get; set; }
        public Nullable<Int32> ContabilPlanoContasPai { get; set; }
        public string Filial { get; set; }
        public string ContaDC { get; set; }
        public string TipoConta { get; set; }
        public string CodigoExibicao { get; set; }

        #region Empresa

        public Nullable<Int32> Empresa { get; set; }

        #endregion
    }
}
