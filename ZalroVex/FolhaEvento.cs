/*
 * Carries one FolhaEvento record as independent auto-properties with no behaviour; String members
 * such as Tipo, TipoValor and Situacao accept any text, and every Nullable member starts out null.
 */
using System;

namespace ZalroVex
{
    public class FolhaEvento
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

        public String Tipo
        {
            get;
            set;
        }

        public String Descricao
        {
            get;
            set;
        }

        public String Contabilidade
        {
            get;
            set;
        }

        public String TipoValor
        {
            get;
            set;
        }

        /// <summary>
        /// FolhaEventoRelacionado is a bare Int32, not a FolhaEvento instance; the class accepts
        /// any value here, including its own Codigo or null.
        /// </summary>
        public Nullable<System.Int32> FolhaEventoRelacionado
        {
            get;
            set;
        }

        /// <summary>
        /// OrdemHolerite and OrdemCalculo are separate nullable integers that nothing keeps unique;
        /// with LINQ OrderBy and the default comparer, records whose order is null sort ahead of
        /// every numbered one.
        /// </summary>
        public Nullable<System.Int32> OrdemHolerite
        {
            get;
            set;
        }

        public String Situacao
        {
            get;
            set;
        }

        public Nullable<System.Int32> OrdemCalculo
        {
            get;
            set;
        }

        public String Observacao
        {
            get;
            set;
        }

        public Nullable<System.Int32> Empresa
        {
            get;
            set;
        }

        public String Campo
        {
            get;
            set;
        }

        public Nullable<System.Double> ValorPercentual
        {
            get;
            set;
        }
    }
}
