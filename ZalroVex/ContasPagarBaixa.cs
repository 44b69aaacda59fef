/*
 * Data-only holder of nullable values and strings. ValorPago, Juros, Desconto and Multa are
 * separate Double? values, and nothing combines them.
 */
using System;

namespace ZalroVex {
    public class ContasPagarBaixa {
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> ContasPagar { get; set; }
        public Nullable<Double> ValorPago { get; set; }
        public Nullable<Double> Juros { get; set; }
        public Nullable<Double> Desconto { get; set; }
        public Nullable<Int32> PlanoPagamento { get; set; }
        public Nullable<Int32> Usuario { get; set; }
        public Nullable<DateTime> Data { get; set; }
        /// <summary>
        /// NumeroCheque is a string here, while Cheque.Numero is an int?, so matching the two takes
        /// a conversion.
        /// </summary>
        public string NumeroCheque { get; set; }
        public Nullable<Int32> BancoConta { get; set; }
        public string Nominal { get; set; }
        public Nullable<Double> Multa { get; set; }
        public Nullable<Int32> BoletoRetorno { get; set; }
        public string FilialBaixa { get; set; }
        public Nullable<Int32> Pdv { get; set; }
        public Nullable<Int32> BolOcorrencia { get; set; }
        public string BolOcorrenciaDescricao { get; set; }
        /// <summary>
        /// ContasPagarUsadoBaixa is an int? independent of ContasPagar, and both may hold the same
        /// value.
        /// </summary>
        public Nullable<Int32> ContasPagarUsadoBaixa { get; set; }
    }
}
