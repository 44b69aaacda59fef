/*
 * Holds one Valor for a Meta number and a FilCodigo string, with a Data. MetaFilialCategoria and
 * MetaFilialVendedor each carry a MetaFilial Int32 that can hold this Codigo, though nothing here
 * enforces that.
 */
using System;

namespace ZalroVex
{
    public class MetaFilial
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public Nullable<System.Int32> Meta
        {
            get;
            set;
        }

        public String FilCodigo
        {
            get;
            set;
        }

        public Nullable<System.Double> Valor
        {
            get;
            set;
        }

        public Nullable<System.DateTime> Data
        {
            get;
            set;
        }
    }
}
