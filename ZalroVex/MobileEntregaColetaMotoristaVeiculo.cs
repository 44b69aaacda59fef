/*
 * Holds a Nome, a Veiculo String and a Senha String for one row; Veiculo is text here, while other
 * classes keep Veiculo as an Int32 number.
 */
using System;

namespace ZalroVex
{
    public class MobileEntregaColetaMotoristaVeiculo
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

        public String Veiculo
        {
            get;
            set;
        }

        public String Senha
        {
            get;
            set;
        }
    }
}
