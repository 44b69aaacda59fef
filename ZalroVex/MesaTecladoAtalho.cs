/*
 * Maps a CodigoAscii integer to a Nome and Descricao for one Pdv number; the class doesn't check
 * that the integer lies in any character range or is unique per Pdv.
 */
using System;

namespace ZalroVex
{
    public class MesaTecladoAtalho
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

        public Nullable<System.Int32> CodigoAscii
        {
            get;
            set;
        }

        public Nullable<System.Int32> Pdv
        {
            get;
            set;
        }

        public String Nome
        {
            get;
            set;
        }
    }
}
