/*
 * Holds one account row for a Fornecedor number: Banco as an Int32, Agencia and Conta with
 * separate DigAgencia and DigConta strings, and a Descricao and Filial.
 */
using System;

namespace ZalroVex
{
    public class FornecedorConta
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public Nullable<System.Int32> Fornecedor
        {
            get;
            set;
        }

        public Nullable<System.Int32> Banco
        {
            get;
            set;
        }

        public String Descricao
        {
            get;
            set;
        }

        /// <summary>
        /// Agencia, Conta and their Dig parts are Strings, so leading zeros survive; nothing here
        /// joins them or checks their format.
        /// </summary>
        public String Agencia
        {
            get;
            set;
        }

        public String Conta
        {
            get;
            set;
        }

        public String Filial
        {
            get;
            set;
        }

        public String DigAgencia
        {
            get;
            set;
        }

        public String DigConta
        {
            get;
            set;
        }
    }
}
