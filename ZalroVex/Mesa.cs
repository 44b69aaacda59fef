/*
 * Holds one Mesa header: Usuario, DataHora, Situacao, and Pdv, Cliente and Vendedor numbers, plus
 * the money fields SubTotal, Desconto, DescontoTotal, TaxaServico, Couver and ValorTotal.
 */
using System;

namespace ZalroVex
{
    public class Mesa
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public String Filial
        {
            get;
            set;
        }

        public String Descricao
        {
            get;
            set;
        }

        public String Observacao
        {
            get;
            set;
        }

        /// <summary>
        /// QtdePessoas is a nullable Int32 with no lower bound; zero, negative and null values are
        /// all accepted.
        /// </summary>
        public Nullable<System.Int32> QtdePessoas
        {
            get;
            set;
        }

        public Nullable<System.Int32> Usuario
        {
            get;
            set;
        }

        /// <summary>
        /// Situacao is an Int32 code, and this class defines no allowed values for it.
        /// </summary>
        public Nullable<System.Int32> Situacao
        {
            get;
            set;
        }

        public Nullable<System.Int32> Pdv
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataHora
        {
            get;
            set;
        }

        public Nullable<System.Int32> Cliente
        {
            get;
            set;
        }

        /// <summary>
        /// The money fields are independent Doubles. Nothing here computes ValorTotal from
        /// SubTotal, TaxaServico, Couver and the discounts, so after the MesaItens change each
        /// field keeps its last assigned value.
        /// </summary>
        public Nullable<System.Double> Desconto
        {
            get;
            set;
        }

        public Nullable<System.Double> DescontoTotal
        {
            get;
            set;
        }

        public Nullable<System.Double> ValorTotal
        {
            get;
            set;
        }

        public Nullable<System.Int32> Vendedor
        {
            get;
            set;
        }

        public Nullable<System.Double> TaxaServico
        {
            get;
            set;
        }

        public Nullable<System.Double> Couver
        {
            get;
            set;
        }

        public Nullable<System.Double> SubTotal
        {
            get;
            set;
        }
    }
}
