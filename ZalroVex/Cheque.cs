/*
 * Data-only holder of nullable values and strings. Status is an int?, and no set of values for it
 * is defined here.
 */
using System;

namespace ZalroVex {
    public class Cheque {
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> Numero { get; set; }
        public Nullable<DateTime> Data { get; set; }
        /// <summary>
        /// Valor is a Double?, so a missing amount is null, which is distinct from 0.
        /// </summary>
        public Nullable<Double> Valor { get; set; }
        public string Favorecido { get; set; }
        public Nullable<Int32> Status { get; set; }
        public Nullable<DateTime> DataEmissao { get; set; }
        public Nullable<Int32> Bordero { get; set; }
        public Nullable<Int32> Usuario { get; set; }
        public Nullable<Int32> UsuarioCancelamento { get; set; }
        /// <summary>
        /// UsuarioCancelamento and DataCancelamento are separate properties, so either may be null
        /// while the other is set.
        /// </summary>
        public Nullable<DateTime> DataCancelamento { get; set; }
        public string Tipo { get; set; }
        public string Observacao { get; set; }
        public string Filial { get; set; }
        public Nullable<DateTime> DataPagamento { get; set; }
        public Nullable<Int32> BancoConta { get; set; }
        public Nullable<Int32> ContasPagar { get; set; }
        /// <summary>
        /// DataEmissao, DataPagamento and DataCompensacao have no order enforced among them.
        /// </summary>
        public Nullable<DateTime> DataCompensacao { get; set; }
        public Nullable<Int32> PlanoPagamento { get; set; }
    }
}
