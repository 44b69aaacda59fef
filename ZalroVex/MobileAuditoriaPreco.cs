/*
 * Holds one row with CodigoProduto and CodigoBarra as Strings, a Descricao and a Preco Double;
 * CodigoProduto is text here, while other classes keep Produto as an Int32.
 */
using System;

namespace ZalroVex
{
    public class MobileAuditoriaPreco
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public String CodigoProduto
        {
            get;
            set;
        }

        public String CodigoBarra
        {
            get;
            set;
        }

        public String Descricao
        {
            get;
            set;
        }

        public Nullable<System.Double> Preco
        {
            get;
            set;
        }
    }
}
