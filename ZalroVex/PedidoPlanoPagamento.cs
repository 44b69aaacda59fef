/*
 * Holds one payment choice of an order: nullable scalar amounts, rates and codes, several
 * non-nullable totals, and per-installment lists of due dates, values, fees and commissions.
 * Nothing here keeps the lists the same length or matches them to NumeroParcela.
 */
using System;

namespace ZalroVex
{
	public class PedidoPlanoPagamento : ICloneable
	{
		public int? Codigo { get; set; }
		public int? Pedido { get; set; }
		public double? Valor { get; set; }
		public int? PlanoPagamento { get; set; }
		public int? TabPCodigo { get; set; }
		public int? NumeroParcela { get; set; }
		public double? FatorParcela { get; set; }
		public double? ValorPresente { get; set; }
		public double? ValorProduto { get; set; }
		public double? ValorServico { get; set; }
		public double? JurosAM { get; set; }
		public double? CustoJurosAM { get; set; }
		public int? Carencia { get; set; }
		public double? ValorFinanciado { get; set; }
		public string NSU { get; set; }
		public string NSURede { get; set; }
		public string CodAutorizacao { get; set; }
		public double? IndiceElevado { get; set; }
		public DateTime? DataVencimento { get; set; }
		public double? FatorReversao { get; set; }
		public int? PrazoMedio { get; set; }
		public int? ChequeNumero { get; set; }
		public string ChequeCMC7 { get; set; }
		public string NumPropostaFinanceira { get; set; }
		public double? ValorReversao { get; set; }
		public double? ValorRevertido { get; set; }
		public double? ValorParticipaProduto { get; set; }
		public double? ValorParticipaServico { get; set; }
		public double? PercentualPDD { get; set; }
		public double? TaxaCartao { get; set; }
		public double? ValorPDD { get; set; }
		public double? ValorTxCartao { get; set; }
		/// <summary>
		/// Due dates are kept as strings here, while DataVencimento is a DateTime?; every list
		/// stays null until it is set.
		/// </summary>
		public System.Collections.Generic.List<string> lstVencimentos { get; set; }
		public System.Collections.Generic.List<double> lstValorParcela { get; set; }
		public System.Collections.Generic.List<double> lstValorParcelaPresente { get; set; }
		public System.Collections.Generic.List<double> lstValorFuturoProduto { get; set; }
		public System.Collections.Generic.List<double> lstValorReversaoProduto { get; set; }
		/// <summary>
		/// These are non-nullable doubles, so a new instance reads 0 rather than null, and an unset
		/// total cannot be told apart from a real zero.
		/// </summary>
		public double Valor_Total_Futura { get; set; }
		public double Valor_Total_Financiado { get; set; }
		public string ChequeEmitente { get; set; }
		public int? PlanoPagamentoTabelaTipoTabela { get; set; }
		public double? PercComissao { get; set; }
		public double? ValorComissao { get; set; }
		public double? ValorTxBoleto { get; set; }
		public string TxBoletoParcela { get; set; }
		/// <summary>
		/// The start and end due dates are strings, unlike DataVencimento above.
		/// </summary>
		public string Data_Vencimento_Inicial { get; set; }
		public string Data_Vencimento_Final { get; set; }
		public string Erro_Mensagem { get; set; }
		public double Perc_Participa_APagar { get; set; }
		/// <summary>
		/// Valor_Participa_Produto is a double and ValorParticipaProduto is a double?; they are
		/// distinct members, so setting one leaves the other unchanged.
		/// </summary>
		public double Valor_Participa_Produto { get; set; }
		public double Valor_Participa_Servico { get; set; }
		public string Descricao_PlanoPagto { get; set; }
		public double ValorParcelaExibicao { get; set; }
		public double ValorTotalExibicao { get; set; }
		public System.Collections.Generic.List<double> lstValorPDD { get; set; }
		public System.Collections.Generic.List<double> lstValorTaxaCartao { get; set; }
		public System.Collections.Generic.List<double> lstPercComissao { get; set; }
		public System.Collections.Generic.List<double> lstValorComissao { get; set; }
		public System.Collections.Generic.List<double> lstValorTxBoleto { get; set; }
		public System.Collections.Generic.List<string> lstTxBoletoParcela { get; set; }
		
		
		
		/// <summary>
		/// MemberwiseClone copies each field as is: value and nullable members become independent
		/// in the copy, but each List stays the same instance. For example, if the source holds two
		/// dates in lstVencimentos, calling Add on the clone's lstVencimentos makes a third date
		/// visible through both objects.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
