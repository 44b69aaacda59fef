/*
 * Marital-status entry with two extra codes of differing types, one string and one int, both kept
 * as given.
 */
using System;

namespace ZalroVex {
    public class EstadoCivil {
        public int? Codigo { get; set; }
        public string Descricao { get; set; }
        public DateTime? DataCadastro { get; set; }
        public string Filial { get; set; }
        public string CodLosango { get; set; }
        public int? CodOmni { get; set; }
    }
}
