/*
 * One manual stock movement, as plain nullable properties.
 */
using System;

namespace ZalroVex {
    public class EstoqueManual {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public int? Produto { get; set; }
        public int? Usuario { get; set; }
        /// <summary>
        /// Movimentacao is a string, and nothing here defines which values raise or lower stock;
        /// Quantidade carries no sign rule.
        /// </summary>
        public string Movimentacao { get; set; }
        public double? Quantidade { get; set; }
        public DateTime? DataHora { get; set; }
        public string Observacao { get; set; }
        public int? EstoqueLocal { get; set; }
    }
}
