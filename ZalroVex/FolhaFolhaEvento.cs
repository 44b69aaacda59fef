/*
 * Holds one line pairing a FolhaFolha number with a FolhaEvento number, plus amounts and text
 * fields, all as plain auto-properties.
 */
using System;

namespace ZalroVex
{
    public class FolhaFolhaEvento
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        /// <summary>
        /// FolhaFolha and FolhaEvento are Int32 properties named after classes in this namespace;
        /// they hold numbers only, never instances, and nothing here checks them.
        /// </summary>
        public Nullable<System.Int32> FolhaFolha
        {
            get;
            set;
        }

        public Nullable<System.Int32> FolhaEvento
        {
            get;
            set;
        }

        /// <summary>
        /// Valor and ValorCalculado are separate Doubles; assigning one never updates the other.
        /// </summary>
        public Nullable<System.Double> Valor
        {
            get;
            set;
        }

        public Nullable<System.Double> ValorCalculado
        {
            get;
            set;
        }

        public String Tipo
        {
            get;
            set;
        }

        public String TipoValor
        {
            get;
            set;
        }

        public Nullable<System.Double> ValorPercentual
        {
            get;
            set;
        }

        public String Descricao
        {
            get;
            set;
        }

        public String Campo
        {
            get;
            set;
        }
    }
}
