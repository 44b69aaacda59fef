/*
 * Records one item for a Funcionario number: Produto, Data and DataValidade, a Veiculo number, a
 * NumeroSerie, an Observacao and several String flags, all as plain auto-properties.
 */
using System;

namespace ZalroVex
{
    public class FuncionarioEPIEPC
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

        public Nullable<System.Int32> Funcionario
        {
            get;
            set;
        }

        public Nullable<System.DateTime> Data
        {
            get;
            set;
        }

        /// <summary>
        /// DataValidade is stored, not derived from Data; the class accepts a DataValidade earlier
        /// than Data, or null.
        /// </summary>
        public Nullable<System.DateTime> DataValidade
        {
            get;
            set;
        }

        public String Observacao
        {
            get;
            set;
        }

        public Nullable<System.Int32> Produto
        {
            get;
            set;
        }

        /// <summary>
        /// DescontoFolha, Status and Tipo are Strings with no list of allowed values here, so any
        /// text passes.
        /// </summary>
        public String DescontoFolha
        {
            get;
            set;
        }

        public String Status
        {
            get;
            set;
        }

        public Nullable<System.Int32> Veiculo
        {
            get;
            set;
        }

        public String Tipo
        {
            get;
            set;
        }

        public String NumeroSerie
        {
            get;
            set;
        }

        public Nullable<System.Int32> Usuario
        {
            get;
            set;
        }
    }
}
