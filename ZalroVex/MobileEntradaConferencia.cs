/*
 * Holds QuantidadeComprada and QuantidadeRecebida side by side for a Produto on a NotaFiscal
 * number, along with the Serie, TpNota, CodigoBarra, DataNota and PlacaVeiculo.
 */
using System;

namespace ZalroVex
{
    public class MobileEntradaConferencia
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        /// <summary>
        /// Filial is an Int32 here, while most classes in this namespace keep Filial as a String,
        /// so matching records across them needs a conversion.
        /// </summary>
        public Nullable<System.Int32> Filial
        {
            get;
            set;
        }

        public Nullable<System.Int32> NotaFiscal
        {
            get;
            set;
        }

        public String Serie
        {
            get;
            set;
        }

        public Nullable<System.Int32> TpNota
        {
            get;
            set;
        }

        public Nullable<System.Int32> Produto
        {
            get;
            set;
        }

        public String CodigoBarra
        {
            get;
            set;
        }

        /// <summary>
        /// The two quantities are never compared inside the class; a difference such as 10 - 8 = 2
        /// has to be computed by callers, and it is null if either quantity is null.
        /// </summary>
        public Nullable<System.Double> QuantidadeComprada
        {
            get;
            set;
        }

        public Nullable<System.Double> QuantidadeRecebida
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataNota
        {
            get;
            set;
        }

        public String PlacaVeiculo
        {
            get;
            set;
        }
    }
}
