/*
 * Per-fornecedor row linked by int to BIVenda and BIVendaFilial, with a nullable double Qtde and a
 * Meta amount.
 */
using System;

namespace ZalroVex
{
    public class BIVendaFornecedor
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIVenda { set; get; }
        public Nullable<int> BIVendaFilial { get; set; }
        public Nullable<int> CodigoFornecedor { set; get; }
        public String Nome { set; get; }
        public Nullable<double> VendaProduto { set; get; }
        public Nullable<double> VendaServico { set; get; }

        //Custo de mercadoria vendida
        public Nullable<double> CMV { set; get; }
        public Nullable<double> Qtde { get; set; }
        /// <summary>
        /// This amount is named Meta, while BIVendaFilial and BIVendaCategoria use ValorMeta, so
        /// code that maps both shapes must handle the different names.
        /// </summary>
        public Nullable<double> Meta { set; get; }
        public Nullable<double> ValorCusto { get; set; }
        public Nullable<int> CodigoFilial { set; get; }
        public String DescricaoFilial { set; get; }
    }
}
