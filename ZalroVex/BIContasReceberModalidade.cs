/*
 * Row of three stored doubles tied to a BIContasReceber int; ValorAcumulado is not summed here
 * from other rows.
 */
using System;

namespace ZalroVex
{
    public class BIContasReceberModalidade
    {
        public Nullable<int> Codigo { get; set; }
        public Nullable<int> BIContasReceber { get; set; }
        public String Descricao { get; set; }
        public Nullable<double> Valor { set; get; }
        public Nullable<double> ValorAcumulado { set; get; }
        public Nullable<double> ValorAtrasado { set; get; }
    }
}
