/*
 * Data-only holder. Botijao is an int?, the type of Botijao.Codigo, not a Botijao object.
 */
using System;

namespace ZalroVex {
    public class Caneca {
        public Nullable<Int32> Codigo { get; set; }
        public string Descricao { get; set; }
        public Nullable<Int32> Botijao { get; set; }
    }
}
