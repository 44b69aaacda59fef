/*
 * Per-product row with the same amounts as BIVendaFornecedor plus ValorReversao; nothing in the
 * type limits how many rows exist or in what order they come.
 */
using System;

namespace ZalroVex
{
    public class BIVendaProdutoTop
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIVenda { set; get; }
        public Nullable<int> BIVendaFilial { get; set; }
        public Nullable<int> CodigoProduto { set; get; }
        public String Descricao { set; get; }
        public Nullable<double> VendaProduto { set; get; }
        public Nullable<double> VendaServico { set; get; }

        //Custo de mercadoria vendida
        public Nullable<double> CMV { set; get; }
        /// <summary>
        /// Qtde is a nullable double, so it can hold fractional quantities such as 1.5.
        /// </summary>
        public Nullable<double> Qtde { get; set; }
        public Nullable<double> Meta { set; get; }
        public Nullable<double> ValorCusto { get; set; }
        public Nullable<int> CodigoFilial { set; get; }
        public String DescricaoFilial { set; get; }
        public Nullable<double> ValorReversao { set; get; }
    }
}
