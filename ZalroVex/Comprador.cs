/*
 * Data-only holder of a nullable Codigo, a Nome and a Filial.
 */
using System;

namespace ZalroVex {
    public class Comprador {
        public Nullable<Int32> Codigo { get; set; }
        public string Nome { get; set; }
        public string Filial { get; set; }
    }
}
