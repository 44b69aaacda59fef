/*
 * Header of a fiscal receipt, as plain nullable properties.
 */
using System;

namespace ZalroVex {
    public class CupomFiscal {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public int? Pdv { get; set; }
        public int? Usuario { get; set; }
        public string NumeroCF { get; set; }
        public double? TotalCF { get; set; }
        public int? Cliente { get; set; }
        public DateTime? Data { get; set; }
        /// <summary>
        /// Desconto and DescontoTotal are independent stored values, and TotalCF is not recomputed
        /// from them or from any items.
        /// </summary>
        public double? Desconto { get; set; }
        public double? DescontoTotal { get; set; }
        public int? Vendedor { get; set; }
    }
}
