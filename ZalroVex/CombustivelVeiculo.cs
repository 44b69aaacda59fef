/*
 * Data-only holder. KM and Qtde are Double? with no checks, so a KM lower than an earlier entry's
 * is accepted.
 */
using System;

namespace ZalroVex {
    public class CombustivelVeiculo {
        public Nullable<Int32> Codigo { get; set; }
        public string Filial { get; set; }
        public Nullable<Int32> Veiculo { get; set; }
        public Nullable<Int32> Usuario { get; set; }
        public string Finalidade { get; set; }
        public Nullable<Double> KM { get; set; }
        public Nullable<Int32> Produto { get; set; }
        public Nullable<Double> Qtde { get; set; }
        /// <summary>
        /// DataHora holds whatever is assigned; no time is filled in automatically.
        /// </summary>
        public Nullable<DateTime> DataHora { get; set; }
        public Nullable<Int32> CentroCusto { get; set; }
        public Nullable<Int32> Funcionario { get; set; }
    }
}
