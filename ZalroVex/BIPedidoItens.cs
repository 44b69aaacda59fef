/*
 * Item row that links by int to BIPedCodigo, BIPedidoFilial and BIPedidoCliente. The header link
 * is named BIPedCodigo, not BIPedido as in the sibling rows.
 */
using System;

namespace ZalroVex
{
    public class BIPedidoItens
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIPedCodigo { get; set; }
        public Nullable<int> BIPedidoFilial { get; set; }
        public Nullable<int> BIPedidoCliente { get; set; }
        public Nullable<double> Qtde { set; get; }
        public Nullable<double> ValorUnitario { set; get; }
        /// <summary>
        /// ValorTotal is stored, not derived: a Qtde of 3 at a ValorUnitario of 5 still needs 15
        /// set by the caller.
        /// </summary>
        public Nullable<double> ValorTotal { set; get; }
        public Nullable<int> Produto { set; get; }
        public String DescricaoProduto { set; get; }
        public Nullable<double> ValorCusto { get; set; }

        //Custo de mercadoria vendida
        public Nullable<double> CMV { set; get; }
    }
}
