/*
 * Same nullable-only shape as BorderoContasPagar. Its BorderoContasPagar property is an int?, the
 * type of that class's Codigo, not an object.
 */
using System;

namespace ZalroVex {
    public class BorderoContasPagarCentroCusto {
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> BorderoContasPagar { get; set; }
        public Nullable<Int32> CentroCusto { get; set; }
        public Nullable<Double> Valor { get; set; }
    }
}
