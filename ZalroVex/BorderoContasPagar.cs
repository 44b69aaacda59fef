/*
 * Data-only holder: four auto-properties, all nullable, so an unset value reads as null, not zero.
 */
using System;

namespace ZalroVex {
    public class BorderoContasPagar {
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> Bordero { get; set; }
        public Nullable<Int32> ContasPagar { get; set; }
        public Nullable<Double> Valor { get; set; }
    }
}
