/*
 * Data-only holder whose integer and date fields are all nullable, so any of them may be absent.
 */
using System;

namespace ZalroVex {
    public class Cancelamento {
        public Nullable<Int32> Codigo { get; set; }
        public string Filial { get; set; }
        public Nullable<Int32> Pedido { get; set; }
        public Nullable<Int32> Usuario { get; set; }
        public Nullable<DateTime> DataHora { get; set; }
        /// <summary>
        /// DataHora and DataEstorno are set independently; neither is filled from the other.
        /// </summary>
        public Nullable<DateTime> DataEstorno { get; set; }
        public string MotivoCancelamento { get; set; }
        public Nullable<Int32> TipoDevolucao { get; set; }
    }
}
