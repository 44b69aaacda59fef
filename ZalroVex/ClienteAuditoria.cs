/*
 * Data-only holder of four nullable values. Cliente is an int?, typed like Cliente.Codigo.
 */
using System;

namespace ZalroVex {
    public class ClienteAuditoria {
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> Cliente { get; set; }
        public Nullable<DateTime> DataHora { get; set; }
        public Nullable<Int32> Usuario { get; set; }
    }
}
