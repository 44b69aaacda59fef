/*
 * Holds one ManutencaoVeiculo header for a Veiculo number: Fornecedor, DataHora, KM, CentroCusto,
 * Situacao, Observacao, Filial and a ValorTotal.
 */
using System;

namespace ZalroVex
{
    public class ManutencaoVeiculo
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataHora
        {
            get;
            set;
        }

        public Nullable<System.Int32> Fornecedor
        {
            get;
            set;
        }

        public String Observacao
        {
            get;
            set;
        }

        public Nullable<System.Int32> Veiculo
        {
            get;
            set;
        }

        /// <summary>
        /// ValorTotal is stored, not summed from ManutencaoVeiculoProdutoServico rows; after the
        /// items change, it keeps its old value until it is assigned again.
        /// </summary>
        public Nullable<System.Double> ValorTotal
        {
            get;
            set;
        }

        /// <summary>
        /// KM is a Double, so fractional readings are accepted.
        /// </summary>
        public Nullable<System.Double> KM
        {
            get;
            set;
        }

        public String Filial
        {
            get;
            set;
        }

        public String Situacao
        {
            get;
            set;
        }

        public Nullable<System.Int32> CentroCusto
        {
            get;
            set;
        }
    }
}
