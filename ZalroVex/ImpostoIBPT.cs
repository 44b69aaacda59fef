/*
 * Holds one row keyed by an NCM string and an Estado number, with four Double rates (Nacional,
 * Importado, Estadual, Municipal), a Filial and an Ativo string.
 */
using System;

namespace ZalroVex
{
    public class ImpostoIBPT
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        /// <summary>
        /// NCM is a String, so leading zeros are kept; a lookup that compares it with a number must
        /// convert one side first.
        /// </summary>
        public String NCM
        {
            get;
            set;
        }

        public Nullable<System.Double> Nacional
        {
            get;
            set;
        }

        public Nullable<System.Double> Importado
        {
            get;
            set;
        }

        public Nullable<System.Double> Estadual
        {
            get;
            set;
        }

        public Nullable<System.Double> Municipal
        {
            get;
            set;
        }

        public Nullable<System.Int32> Estado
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
        /// Ativo is a String here, while SiteGrupoLink keeps its Ativo as an Int32.
        /// </summary>
        public String Ativo
        {
            get;
            set;
        }
    }
}
