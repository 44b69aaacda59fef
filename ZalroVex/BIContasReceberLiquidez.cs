/*
 * Row keyed by filial and MesAno. MesAno is a plain string, so ordering by month depends on the
 * text format written into it.
 */
using System;

namespace ZalroVex
{
    public class BIContasReceberLiquidez
    {
        public Nullable<int> Codigo { get; set; }
        public Nullable<int> BIContasReceber { get; set; }
        public Nullable<int> CodigoFilial { get; set; }
        public String DescricaoFilial { get; set; }
        public String MesAno { get; set; }
        public Nullable<double> ValorCarteira { get; set; }
        public Nullable<double> ValorPago { get; set; }
        public Nullable<double> ValorAberto { get; set; }
        /// <summary>
        /// Liquidez is stored as given, not computed from ValorPago and ValorCarteira.
        /// </summary>
        public Nullable<double> Liquidez { get; set; }
    }
}
