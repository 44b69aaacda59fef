/*
 * Data-only holder of a nullable Codigo and two strings.
 */
using System;

namespace ZalroVex {
    public class Botijao {
        public Nullable<Int32> Codigo { get; set; }
        public string Filial { get; set; }
        public string Descricao { get; set; }
    }
}
