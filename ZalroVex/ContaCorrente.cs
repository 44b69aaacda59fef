/*
 * Data-only holder. Nothing here updates Saldo; it holds only what is assigned.
 */
using System;

namespace ZalroVex {
    public class ContaCorrente {
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> BancoConta { get; set; }
        public Nullable<Double> Saldo { get; set; }
        public string Filial { get; set; }
    }
}
