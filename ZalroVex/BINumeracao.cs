/*
 * Row with Nome and Descricao strings and a nullable int held in a lowercase valor property.
 */
using System;

namespace ZalroVex
{
    public class BINumeracao
    {
        public Nullable<int> Codigo { set; get; }
        public String Nome { set; get; }
        public String Descricao { set; get; }
        public Nullable<int> valor { set; get; }
    }
}
