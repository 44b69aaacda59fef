/*
 * Header of a service contract, held as nullable auto-properties with no logic.
 */
using System;

namespace ZalroVex {
    public class ContratoServico {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public string Nome { get; set; }
        public string Observacao { get; set; }
        public DateTime? DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public int? Cliente { get; set; }
        public int? Usuario { get; set; }
        public string Numero { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Both totals are stored values, not computed here from any item rows, so callers must
        /// keep them in step with the items.
        /// </summary>
        public double? ValorTotalProduto { get; set; }
        public double? ValorTotalServico { get; set; }
    }
}
