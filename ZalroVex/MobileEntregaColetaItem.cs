/*
 * Holds one line of a MobileEntregaColeta number, with CodigoItem and Descricao as Strings and a
 * Qtde. Qtde is an Int32 here, unlike the Double quantities in MesaItens and
 * MobileInventarioInventario, so it can't hold fractional amounts.
 */
using System;

namespace ZalroVex
{
    public class MobileEntregaColetaItem
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public Nullable<System.Int32> MobileEntregaColeta
        {
            get;
            set;
        }

        public String CodigoItem
        {
            get;
            set;
        }

        public String Descricao
        {
            get;
            set;
        }

        public Nullable<System.Int32> Qtde
        {
            get;
            set;
        }
    }
}
