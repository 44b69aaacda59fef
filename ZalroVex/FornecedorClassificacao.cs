/*
 * Holds a Codigo, Descricao and Filial as plain auto-properties with no behaviour; each one starts
 * null.
 */
using System;

namespace ZalroVex
{
    public class FornecedorClassificacao
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public String Descricao
        {
            get;
            set;
        }

        public String Filial
        {
            get;
            set;
        }
    }
}
