/*
 * Record with a nullable int Codigo, plus Fantasia and FusoHorario strings.
 */
using System;

namespace ZalroVex
{
    public class BIEmpresa
    {
        public Nullable<int> Codigo { set; get; }
        public String Fantasia { set; get; }
        public String FusoHorario { set; get; }
    }
}
