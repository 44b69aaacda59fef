/*
 * Per-filial row tied by the BIContasReceber int. ValorEmAberto, ValorEmAbertoHoje and
 * ValorPagoHoje are independent stored doubles, and no relation among them is enforced.
 */
using System;

namespace ZalroVex
{
    public class BIContasReceberFilial
    {
        public Nullable<int> Codigo { get; set; }
        public Nullable<int> BIContasReceber { get; set; }
        public Nullable<int> CodigoFilial { get; set; }
        public String Descricao { get; set; }
        public Nullable<double> ValorEmAberto { get; set; }
        public Nullable<double> ValorEmAbertoHoje { get; set; }
        public Nullable<double> ValorPagoHoje { get; set; }
    }
}
