/*
 * Serial number held in stock; Disponivel is a string flag, not a bool, with values not defined
 * here.
 */
using System;

namespace ZalroVex {
    public class EstoqueNumeroSerie {
        public int? Codigo { get; set; }
        public int? Estoque { get; set; }
        public string NumeroSerie { get; set; }
        public string Disponivel { get; set; }
        public DateTime? DataHora { get; set; }
        public int? Usuario { get; set; }
    }
}
