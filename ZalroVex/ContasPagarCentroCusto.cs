/*
 * Data-only holder with ContasPagar and CentroCusto as int? values and five Double? amounts. No
 * sum across rows that share one ContasPagar is checked here.
 */
using System;

namespace ZalroVex {
    public class ContasPagarCentroCusto {
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> ContasPagar { get; set; }
        public Nullable<Int32> CentroCusto { get; set; }
        public Nullable<Double> Valor { get; set; }
        public Nullable<Double> ValorPago { get; set; }
        public Nullable<Double> Juros { get; set; }
        public Nullable<Double> Multa { get; set; }
        public Nullable<Double> Desconto { get; set; }
    }
}
