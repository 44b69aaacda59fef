/*
 * Holds a Codigo, a Descricao and an Ativo flag stored as a nullable Int32, unlike the String
 * Ativo in ImpostoIBPT.
 */
using System;

namespace ZalroVex
{
    public class SiteGrupoLink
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

        public Nullable<System.Int32> Ativo
        {
            get;
            set;
        }
    }
}
