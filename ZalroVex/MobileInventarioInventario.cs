/*
 * Holds one count row with CodigoProduto, CodigoBarra, Coletor and Secao as Strings and a Double
 * Qtde; rows for the same CodigoProduto are separate objects, and nothing here sums their Qtde.
 */
using System;

namespace ZalroVex
{
    public class MobileInventarioInventario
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

        public Nullable<System.Double> Qtde
        {
            get;
            set;
        }

        public String Coletor
        {
            get;
            set;
        }

        public String CodigoBarra
        {
            get;
            set;
        }

        public String Secao
        {
            get;
            set;
        }
    }
}
