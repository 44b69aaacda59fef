/*
 * Holds one item line for a ManutencaoVeiculo number: Produto, Qtde, ValorUnitario, ValorTotal and
 * Observacao.
 */
using System;

namespace ZalroVex
{
    public class ManutencaoVeiculoProdutoServico
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public Nullable<System.Int32> ManutencaoVeiculo
        {
            get;
            set;
        }

        public Nullable<System.Int32> Produto
        {
            get;
            set;
        }

        public Nullable<System.Double> Qtde
        {
            get;
            set;
        }

        public Nullable<System.Double> ValorUnitario
        {
            get;
            set;
        }

        /// <summary>
        /// ValorTotal isn't computed from Qtde and ValorUnitario here; Qtde 3 and ValorUnitario 10
        /// leave ValorTotal null until code sets it to 30.
        /// </summary>
        public Nullable<System.Double> ValorTotal
        {
            get;
            set;
        }

        public String Observacao
        {
            get;
            set;
        }
    }
}
