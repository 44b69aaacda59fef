/*
 * Holds one Valor for an EstoqueLocal number in a given Mes and Ano, together with the
 * SuperacaoMetaPerc and Divisor Doubles.
 */
using System;

namespace ZalroVex
{
    public class MetaEstoqueLocal
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        /// <summary>
        /// Mes and Ano are separate Int32s with no range check, so Mes 13 or a null Ano are
        /// accepted.
        /// </summary>
        public Nullable<System.Int32> Mes
        {
            get;
            set;
        }

        public Nullable<System.Int32> Ano
        {
            get;
            set;
        }

        public Nullable<System.Int32> EstoqueLocal
        {
            get;
            set;
        }

        public String Filial
        {
            get;
            set;
        }

        public Nullable<System.Double> Valor
        {
            get;
            set;
        }

        public Nullable<System.Double> SuperacaoMetaPerc
        {
            get;
            set;
        }

        /// <summary>
        /// Divisor can be null or 0; dividing a Double by 0 gives Infinity or NaN instead of
        /// throwing.
        /// </summary>
        public Nullable<System.Double> Divisor
        {
            get;
            set;
        }
    }
}
