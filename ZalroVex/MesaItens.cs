/*
 * Holds one item line for a Mesa number: Produto and ProdutoCodigoBarra, ValorUnitario,
 * Quantidade, ValorTotal and Desconto, a Status code, Vendedor and DataHora, plus
 * UsuarioCancelamento and DataHoraCancelamento.
 */
using System;

namespace ZalroVex
{
    public class MesaItens
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public Nullable<System.Int32> Mesa
        {
            get;
            set;
        }

        public Nullable<System.Int32> Produto
        {
            get;
            set;
        }

        public Nullable<System.Double> ValorUnitario
        {
            get;
            set;
        }

        public Nullable<System.Double> Quantidade
        {
            get;
            set;
        }

        /// <summary>
        /// ValorTotal is stored, not derived; Quantidade 2 at ValorUnitario 7.5 leaves ValorTotal
        /// as whatever was assigned, which is null by default.
        /// </summary>
        public Nullable<System.Double> ValorTotal
        {
            get;
            set;
        }

        public Nullable<System.Double> Desconto
        {
            get;
            set;
        }

        public Nullable<System.Int32> ProdutoCodigoBarra
        {
            get;
            set;
        }

        public Nullable<System.Int32> Status
        {
            get;
            set;
        }

        public Nullable<System.Int32> Vendedor
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataHora
        {
            get;
            set;
        }

        /// <summary>
        /// UsuarioCancelamento and DataHoraCancelamento are set independently of Status; the class
        /// does not fill them when Status changes.
        /// </summary>
        public Nullable<System.Int32> UsuarioCancelamento
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataHoraCancelamento
        {
            get;
            set;
        }
    }
}
