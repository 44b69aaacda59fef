/*
 * Per-vendedor row with the stored sale, cost and goal amounts, plus two count fields and
 * ValorReversao.
 */
using System;

namespace ZalroVex
{
    public class BIVendaVendedor
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIVenda { set; get; }
        public Nullable<int> BIVendaFilial { get; set; }
        public Nullable<int> CodigoVendedor { set; get; }
        public String Nome { set; get; }
        public Nullable<double> VendaProduto { set; get; }
        public Nullable<double> VendaServico { set; get; }

        //Custo de mercadoria vendida
        public Nullable<double> CMV { set; get; }
        public Nullable<double> ValorMeta { get; set; }
        public Nullable<double> ValorCusto { get; set; }
        public Nullable<int> CodigoFilial { set; get; }
        public String DescricaoFilial { set; get; }
        /// <summary>
        /// Qtde and QtdePedido are nullable ints here, while Qtde on BIVendaFornecedor and
        /// BIVendaProdutoTop is a nullable double, so combining them needs a conversion.
        /// </summary>
        public Nullable<int> Qtde { get; set; }
        public Nullable<int> QtdePedido { get; set; }
        public Nullable<double> ValorReversao { set; get; }
    }
}
