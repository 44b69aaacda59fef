/*
 * Holds one row with an ImpressaoTexto for a ModeloECF number, plus the Usuario, a DataHora and an
 * Impresso string, stored as plain auto-properties.
 */
using System;

namespace ZalroVex
{
    public class ImpressaoWebService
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

        public Nullable<System.Int32> ModeloECF
        {
            get;
            set;
        }

        public Nullable<System.Int32> Usuario
        {
            get;
            set;
        }

        public String ImpressaoTexto
        {
            get;
            set;
        }

        /// <summary>
        /// Impresso is a String, so any marker text is accepted; nothing here sets it or DataHora
        /// automatically.
        /// </summary>
        public String Impresso
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataHora
        {
            get;
            set;
        }
    }
}
