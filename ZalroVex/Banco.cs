/*
 * Record whose nullable int CodigoBacen is kept apart from its own Codigo key, with Filial stored
 * as a string.
 */
using System;

namespace ZalroVex
{
    public class Banco
    {
        public Nullable<int> Codigo { set; get; }
        public String Nome { set; get; }
        public String Filial { set; get; }
        public Nullable<int> CodigoBacen { set; get; }
    }
}
