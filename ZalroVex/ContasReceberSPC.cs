/*
 * Stores one SPC processing result as plain auto-properties.
 */
using System;

namespace ZalroVex {
    public class ContasReceberSPC {
        public int? Codigo { get; set; }
        public int? ContasReceber { get; set; }
        public DateTime? DataProcessamento { get; set; }
        public string SPC { get; set; }
        public DateTime? DataInclusao { get; set; }
        public DateTime? DataExclusao { get; set; }
        /// <summary>
        /// Retorno is a free string kept apart from the guarantor's own return and SPC fields, and
        /// DataExclusao stays null until set.
        /// </summary>
        public string Retorno { get; set; }
        public string CpfCnpjAvalistaFiador { get; set; }
        public string TipoAvalistaFiador { get; set; }
        public string RetornoAvalistaFiador { get; set; }
        public string SPCAvalistaFiador { get; set; }
    }
}
