/*
 * Row tied to BIVenda and BIVendaFilial ints, with Nota and CodigoVendedor as strings and with
 * Valor, ValorCusto and CMV stored independently.
 */
using System;

namespace ZalroVex
{
    public class BIVendaCliente
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIVenda { set; get; }
        public String Cliente { set; get; }
        public String Nota { set; get; }
        public Nullable<double> Valor { set; get; }
        public Nullable<int> BIVendaFilial { get; set; }
        /// <summary>
        /// CodigoVendedor is a string here but a nullable int on BIVendaVendedor.
        /// </summary>
        public String CodigoVendedor { get; set; }
        public String NomeVendedor { get; set; }
        public Nullable<double> ValorCusto { get; set; }

        //Custo de mercadoria vendida
        public Nullable<double> CMV { set; get; }
    }
}
