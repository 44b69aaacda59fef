/*
 * Holds one Valor for a Mesa number under a PlanoPagamento number; the rows for one Mesa are
 * separate objects, and nothing here totals them.
 */
using System;

namespace ZalroVex
{
    public class MesaPlanoPagamento
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public Nullable<System.Int32> Mesa
        {
            get;
            set;
        }

        public Nullable<System.Double> Valor
        {
            get;
            set;
        }

        public Nullable<System.Int32> PlanoPagamento
        {
            get;
            set;
        }
    }
}
