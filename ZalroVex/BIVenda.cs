/*
 * Header with a DataHora, an int BIEmpresa and a FusoHorario string, matching the shape of
 * BIContasReceber.
 */
using System;

namespace ZalroVex
{
    public class BIVenda
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<DateTime> DataHora { set; get; }
        public Nullable<int> BIEmpresa { set; get; }
        public String FusoHorario { set; get; }
    }
}
