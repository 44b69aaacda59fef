/*
 * Data-only holder. PeriodoInicial and PeriodoFinal are separate nullable dates with no ordering
 * check.
 */
using System;

namespace ZalroVex {
    public class Conciliacao {
        public Nullable<Int32> Codigo { get; set; }
        public string Filial { get; set; }
        public string EstabelecimentoMatriz { get; set; }
        public Nullable<DateTime> DataProcessamento { get; set; }
        public Nullable<DateTime> PeriodoInicial { get; set; }
        public Nullable<DateTime> PeriodoFinal { get; set; }
        /// <summary>
        /// EmpresaAdquirente and OpcaoExtrato are free strings; no allowed values are enforced.
        /// </summary>
        public string EmpresaAdquirente { get; set; }
        public string OpcaoExtrato { get; set; }
        public string NomeArquivo { get; set; }
        /// <summary>
        /// Data and DataProcessamento are distinct properties, and neither is derived from the
        /// other.
        /// </summary>
        public Nullable<DateTime> Data { get; set; }
        public Nullable<Int32> Usuario { get; set; }
    }
}
