/*
 * Holds a Validade date for one Filial and Empresa; the class only stores the date and never
 * compares it with the current time.
 */
using System;

namespace ZalroVex
{
    public class Licenca
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public Nullable<System.DateTime> Validade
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
    }
}
