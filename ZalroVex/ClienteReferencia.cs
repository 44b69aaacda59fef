/*
 * Data-only holder. Tipo is a string here, not an int? as in Cliente.
 */
using System;

namespace ZalroVex {
    public class ClienteReferencia {
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> Cliente { get; set; }
        public string Telefone { get; set; }
        public string Contato { get; set; }
        public string Tipo { get; set; }
    }
}
