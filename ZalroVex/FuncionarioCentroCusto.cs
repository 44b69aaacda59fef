/*
 * Assigns a Funcionario number to a CentroCusto number with a Percentual; nothing here checks the
 * range of Percentual or what one Funcionario's rows add up to.
 */
using System;

namespace ZalroVex
{
    public class FuncionarioCentroCusto
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public Nullable<System.Int32> Funcionario
        {
            get;
            set;
        }

        public Nullable<System.Int32> CentroCusto
        {
            get;
            set;
        }

        public Nullable<System.Double> Percentual
        {
            get;
            set;
        }
    }
}
