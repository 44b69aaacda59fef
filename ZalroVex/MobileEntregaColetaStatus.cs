/*
 * Defines one status with a Descricao, Tipo and SaiCelular; SaiCelular is a nullable Int32, not a
 * bool, so values other than 0 and 1 are accepted.
 */
using System;

namespace ZalroVex
{
    public class MobileEntregaColetaStatus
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

        public Nullable<System.Int32> SaiCelular
        {
            get;
            set;
        }

        public String Tipo
        {
            get;
            set;
        }
    }
}
