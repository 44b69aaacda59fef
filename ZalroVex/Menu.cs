/*
 * Holds one Menu row with a Nome, Descricao, Sistema number and CodigoPai. CodigoPai is a nullable
 * Int32, and nothing here stops it from equalling Codigo or forming a cycle.
 */
using System;

namespace ZalroVex
{
    public class Menu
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

        public Nullable<System.Int32> CodigoPai
        {
            get;
            set;
        }

        public Nullable<System.Int32> Sistema
        {
            get;
            set;
        }

        public String Descricao
        {
            get;
            set;
        }
    }
}
