/*
 * Lot-level stock with its own quantities, expiry date and costs, as plain properties.
 */
using System;

namespace ZalroVex {
    public class EstoqueLoteValidade {
        public int? Codigo { get; set; }
        public int? Estoque { get; set; }
        public string Lote { get; set; }
        public double? Fisico { get; set; }
        public double? Reserva { get; set; }
        public double? Transito { get; set; }
        public int? Caneca { get; set; }
        public DateTime? Validade { get; set; }
        public int? Laboratorio { get; set; }
        /// <summary>
        /// The four cost fields are independent values, and none is derived from another here.
        /// </summary>
        public double? CustoNF { get; set; }
        public double? CustoGerencial { get; set; }
        public double? CustoReposicao { get; set; }
        public double? CustoContabil { get; set; }
    }
}
