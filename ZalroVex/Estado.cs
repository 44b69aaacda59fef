/*
 * State record; UF and CodigoIBGE are stored as given, with no format or range check.
 */
using System;

namespace ZalroVex {
    public class Estado {
        public int? Codigo { get; set; }
        public string Nome { get; set; }
        public string UF { get; set; }
        public int? CodigoIBGE { get; set; }
        public int? Pais { get; set; }
        public DateTime? DataCadastro { get; set; }
        public string Filial { get; set; }
    }
}
