/*
 * Data-only holder. Parcela and TotalParcela are strings, so comparing them as text ranks "10"
 * before "2".
 */
using System;

namespace ZalroVex {
    public class ConciliacaoNaoEncontradoEmpresa {
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> Conciliacao { get; set; }
        /// <summary>
        /// NSU is a string, so any leading zeros are kept.
        /// </summary>
        public string NSU { get; set; }
        public string CodAutorizacao { get; set; }
        public string Parcela { get; set; }
        public string TotalParcela { get; set; }
        public Nullable<Double> ValorParcela { get; set; }
        public Nullable<DateTime> DataVenda { get; set; }
    }
}
