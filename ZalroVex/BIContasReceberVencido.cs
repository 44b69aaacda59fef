/*
 * Row of one Valor for a filial and a MesAno string; the month text is not parsed or checked here.
 */
using System;

namespace ZalroVex
{
    public class BIContasReceberVencido
    {
        public Nullable<int> Codigo { get; set; }
        public Nullable<int> BIContasReceber { get; set; }
        public Nullable<int> CodigoFilial { get; set; }
        public String DescricaoFilial { get; set; }
        public String MesAno { get; set; }
        public Nullable<double> Valor { get; set; }
    }
}
