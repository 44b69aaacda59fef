/*
 * Data-only holder. Cliente and CodigoOrigem are two separate int? values, and either may be null.
 */
using System;

namespace ZalroVex {
    public class ClienteERP {
        public Nullable<Int32> Codigo { get; set; }
        public string Filial { get; set; }
        public Nullable<Int32> Cliente { get; set; }
        public Nullable<Int32> CodigoOrigem { get; set; }
        public string CPFCNPJ { get; set; }
        public string Nome { get; set; }
    }
}
