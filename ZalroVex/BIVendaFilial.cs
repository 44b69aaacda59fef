/*
 * Per-filial totals row where every amount is a separately stored double; no code here derives one
 * amount from another.
 */
using System;

namespace ZalroVex
{
    public class BIVendaFilial
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIVenda { get; set; }
        public String Descricao { get; set; }
        public Nullable<double> VendaProduto { set; get; }
        public Nullable<double> VendaServico { set; get; }
        /// <summary>
        /// ValorAPrazo and ValorAVista are not checked to add up to VendaProduto or VendaServico.
        /// </summary>
        public Nullable<double> ValorAPrazo { get; set; }
        public Nullable<double> ValorAVista { get; set; }
        public Nullable<double> ValorCusto { get; set; }

        //Custo de mercadoria vendida
        public Nullable<double> CMV { set; get; }
        public Nullable<double> ValorMeta { get; set; }
        public Nullable<int> CodigoFilial { get; set; }
        public Nullable<double> ValorReversao { set; get; }
    }
}
