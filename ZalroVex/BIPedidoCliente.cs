/*
 * Row tied to both a BIPedido and a BIPedidoFilial int. Pedido and CodigoVendedor are strings, and
 * Valor, ValorCusto and CMV are separate stored doubles.
 */
using System;

namespace ZalroVex
{
    public class BIPedidoCliente
    {
        public Nullable<int> Codigo { get; set; }
        public Nullable<int> BIPedido { get; set; }
        public Nullable<int> BIPedidoFilial { get; set; }
        public String Cliente { set; get; }
        public String Pedido { set; get; }
        public Nullable<double> Valor { set; get; }
        public String CodigoVendedor { get; set; }
        public String NomeVendedor { get; set; }
        public Nullable<DateTime> Data { get; set; }
        public Nullable<double> ValorCusto { get; set; }

        //Custo de mercadoria vendida
        public Nullable<double> CMV { set; get; }
        /// <summary>
        /// Tipo and Liberacao are free strings that also appear on BIPedidoFilial; nothing here
        /// limits their values.
        /// </summary>
        public String Tipo { set; get; }
        public String Liberacao { set; get; }
    }
}
