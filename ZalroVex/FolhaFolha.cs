/*
 * Stores one FolhaFolha record: Int32 references to Empresa, Funcionario, FolhaPeriodo and
 * Usuario, a DataHora, three Double amounts, a day count, a TipoFolha string and a DataPagamento,
 * all as auto-properties with no behaviour or validation.
 */
using System;

namespace ZalroVex
{
    public class FolhaFolha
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

        public Nullable<System.Int32> Empresa
        {
            get;
            set;
        }

        public Nullable<System.Int32> Funcionario
        {
            get;
            set;
        }

        /// <summary>
        /// FolhaPeriodo holds a number, not a FolhaPeriodo object, and the class never checks it
        /// against any FolhaPeriodo.Codigo.
        /// </summary>
        public Nullable<System.Int32> FolhaPeriodo
        {
            get;
            set;
        }

        public Nullable<System.Int32> Usuario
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
        /// Valor, ValorProvento and ValorDesconto are set independently, so nothing here makes
        /// Valor equal ValorProvento minus ValorDesconto; that difference is null if either side is
        /// null, e.g. 2500.0 - null is null.
        /// </summary>
        public Nullable<System.Double> Valor
        {
            get;
            set;
        }

        public Nullable<System.Double> ValorProvento
        {
            get;
            set;
        }

        public Nullable<System.Double> ValorDesconto
        {
            get;
            set;
        }

        public Nullable<System.Int32> DiasTrabalhado
        {
            get;
            set;
        }

        public String TipoFolha
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataPagamento
        {
            get;
            set;
        }
    }
}
