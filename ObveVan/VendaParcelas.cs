/*
 * Plain data record with nullable codes, amounts and dates plus a Situacao string; it enforces no
 * state rules.
 */
using System;

namespace ObveVan
{
    public class VendaParcelas
    {
        public int? Codigo { get; set; }

        public int? Venda { get; set; }

        /// <summary>
        /// This type checks neither the ordering nor the uniqueness of NumeroParcela.
        /// </summary>
        public int? NumeroParcela { get; set; }

        public double? ValorParcela { get; set; }

        public DateTime? DataVencimento { get; set; }

        public int? PlanoPagamento { get; set; }

        public double? ValorPago { get; set; }

        public double? ValorDescontoAcrescimo { get; set; }
        
        /// <summary>
        /// Null until set; nothing here ties it to ValorPago or Situacao.
        /// </summary>
        public DateTime? DataPagamento { get; set; }
        
        public string Situacao { get; set; }
    }
}
