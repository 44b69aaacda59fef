/*
 * Per-filial row identified only by Descricao text. Its Tipo and Liberacao strings match those on
 * BIPedidoCliente, and its amounts are stored as given.
 */
using System;

namespace ZalroVex
{
    public class BIPedidoFilial
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIPedido { get; set; }
        public String Descricao { set; get; }
        public Nullable<double> VendaProduto { set; get; }
        public Nullable<double> ValorCusto { set; get; }

        //Custo de mercadoria vendida
        public Nullable<double> CMV { set; get; }
        public String Tipo { set; get; }
        public String Liberacao { set; get; }
    }
}
