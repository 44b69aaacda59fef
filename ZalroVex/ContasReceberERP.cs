/*
 * Logic-free data holder whose nullable properties carry document, customer and instalment details
 * plus SPC fields.
 */
using System;

namespace ZalroVex {
    public class ContasReceberERP {
        public int? Codigo { get; set; }
        public int? ContasReceber { get; set; }
        public string NumeroDocumento { get; set; }
        public double? Valor { get; set; }
        public string CpfCnpj { get; set; }
        public string NomeCliente { get; set; }
        public int? Parcela { get; set; }
        public int? Titulo { get; set; }
        /// <summary>
        /// These SPC fields mirror those in ContasReceberSPC under prefixed names, and nothing here
        /// copies or syncs them.
        /// </summary>
        public string SPC { get; set; }
        public DateTime? DataInclusaoSPC { get; set; }
        public DateTime? DataExclusaoSPC { get; set; }
        public string SPCCpfCnpjAvalistaFiador { get; set; }
        public string SPCTipoAvalistaFiador { get; set; }
    }
}
