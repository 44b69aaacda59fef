/*
 * Holds a Nome, a Filial and a Fornecedor number for one Laboratorio; Fornecedor is an Int32
 * rather than a linked object, and nothing here checks it.
 */
using System;

namespace ZalroVex
{
    public class Laboratorio
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public String Nome
        {
            get;
            set;
        }

        public String Filial
        {
            get;
            set;
        }

        public Nullable<System.Int32> Fornecedor
        {
            get;
            set;
        }
    }
}
