/*
 * Data-only holder whose Valor is a Double? and Tipo an int?. No sign convention is enforced, so
 * Valor may be negative whatever Tipo is.
 */
using System;

namespace ZalroVex {
    public class ContaCorrenteLancamento {
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> ContaCorrente { get; set; }
        public Nullable<Int32> PlanoPagamento { get; set; }
        public Nullable<Double> Valor { get; set; }
        public Nullable<Int32> Tipo { get; set; }
        public Nullable<Int32> Fornecedor { get; set; }
        public Nullable<Int32> Usuario { get; set; }
        /// <summary>
        /// OrigemContasPagar and OrigemContasReceber are both int? and may both be set at once;
        /// nothing here makes them exclusive.
        /// </summary>
        public Nullable<Int32> OrigemContasPagar { get; set; }
        public Nullable<Int32> OrigemContasReceber { get; set; }
        public string Observacao { get; set; }
        public string NumeroDocumento { get; set; }
        public Nullable<DateTime> DataLancamento { get; set; }
        public Nullable<Int32> ChaveLancamento { get; set; }
        public string OrigemChave { get; set; }
        public Nullable<DateTime> DataExtrato { get; set; }
    }
}
