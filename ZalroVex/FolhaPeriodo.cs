/*
 * Describes one period by Descricao, Empresa and a DataInicial/DataFinal pair, stored as plain
 * auto-properties.
 */
using System;

namespace ZalroVex
{
    public class FolhaPeriodo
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

        /// <summary>
        /// The class accepts any pair of dates, including a DataFinal earlier than DataInicial, or
        /// either one null.
        /// </summary>
        public Nullable<System.DateTime> DataInicial
        {
            get;
            set;
        }

        public Nullable<System.Int32> Empresa
        {
            get;
            set;
        }

        public String Descricao
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataFinal
        {
            get;
            set;
        }
    }
}
