/*
 * Assigns a Valor to a Vendedor number within a MetaFilial number; nothing here checks what the
 * Valor amounts of one MetaFilial's rows add up to.
 */
using System;

namespace ZalroVex
{
    public class MetaFilialVendedor
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public Nullable<System.Int32> MetaFilial
        {
            get;
            set;
        }

        public Nullable<System.Int32> Vendedor
        {
            get;
            set;
        }

        public Nullable<System.Double> Valor
        {
            get;
            set;
        }
    }
}
