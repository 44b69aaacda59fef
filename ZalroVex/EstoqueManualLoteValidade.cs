/*
 * Lot and expiry breakdown of a manual stock movement; Qtde is not checked against the parent's
 * Quantidade.
 */
using System;

namespace ZalroVex {
    public class EstoqueManualLoteValidade {
        public int? Codigo { get; set; }
        public int? EstoqueManual { get; set; }
        public string Lote { get; set; }
        public DateTime? Validade { get; set; }
        public double? Qtde { get; set; }
        public int? Caneca { get; set; }
        public int? Laboratorio { get; set; }
    }
}
