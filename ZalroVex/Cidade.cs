/*
 * Data-only holder. Cep and DDD are strings, while CodigoIBGE is an int?, so leading zeros survive
 * only in the strings: "01234" as an int is 1234.
 */
using System;

namespace ZalroVex {
    public class Cidade {
        public Nullable<Int32> Codigo { get; set; }
        public string Nome { get; set; }
        public Nullable<Int32> Estado { get; set; }
        public string Cep { get; set; }
        public Nullable<Int32> CodigoIBGE { get; set; }
        public string DDD { get; set; }
        public Nullable<DateTime> DataCadastro { get; set; }
        public string Filial { get; set; }
    }
}
