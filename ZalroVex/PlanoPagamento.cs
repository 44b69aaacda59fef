/*
 * Configuration of a payment plan: installment count, parent code, card and TEF settings, late-fee
 * rates, bank account, SPC and display switches. Most switches are strings whose values are not
 * checked here; only Pdv and MovCC are bool?.
 */
namespace ZalroVex
{
	public class PlanoPagamento
	{
		public int? Codigo { get; set; }
		public string Descricao { get; set; }
		/// <summary>
		/// Pai is a nullable integer code, so null means no value.
		/// </summary>
		public int? Pai { get; set; }
		public int? QtdeParcelas { get; set; }
		public string Filial { get; set; }
		public string NomeECF { get; set; }
		public bool? Pdv { get; set; }
		public bool? MovCC { get; set; }
		public int? StatusCtr { get; set; }
		public string Desdobro { get; set; }
		public string Situacao { get; set; }
		public string TipoTef { get; set; }
		public string UsaTabelaParcelamento { get; set; }
		public string TipoCartao { get; set; }
		public string LibCredito { get; set; }
		/// <summary>
		/// The late-payment fine and the daily interest are doubles with no fixed scale;
		/// CarenciaJurosAtrasoDias below is a separate day count.
		/// </summary>
		public double? MultaAtraso { get; set; }
		public double? JurosDiaAtraso { get; set; }
		public string EmiteBoleto { get; set; }
		public int? BancoConta { get; set; }
		public string EmiteContratoCasa { get; set; }
		public string ExibeBaixaContasReceber { get; set; }
		public string ExibeBaixaContasPagar { get; set; }
		public string ExibeVenda { get; set; }
		public string ExibeNotaFiscalEntrada { get; set; }
		public string CapturaDadosCheque { get; set; }
		public string CapturaDadosFinanceira { get; set; }
		public string TipoFechamento { get; set; }
		public string LibFinanceira { get; set; }
		public int? Financeira { get; set; }
		public int? CarenciaJurosAtrasoDias { get; set; }
		public string BaixaPDV { get; set; }
		/// <summary>
		/// The SPC settings are one nullable day count plus three text switches, none checked here.
		/// </summary>
		public int? SPCDiasVencidoInclusao { get; set; }
		public string SPCControla { get; set; }
		public string SPCTipoPessoa { get; set; }
		public string SPCTipoContasReceber { get; set; }
		public string PermiteAlteracaoTituloValor { get; set; }
		public string PermiteAlteracaoTituloJuros { get; set; }
		public string PermiteAlteracaoTituloMulta { get; set; }
		public string PermiteAlteracaoTituloDesconto { get; set; }
		public string ObrigatorioContaCorrente { get; set; }
		public string GeraCaixaNoDia { get; set; }
		public string InformarBaseICMS { get; set; }
		public string BaixaMovimentaCC { get; set; }
		public string Renegociacao { get; set; }
		public string ConciliacaoCartao { get; set; }
		public string PagamentoComTitulo { get; set; }
		/// <summary>
		/// Holds a second plan code, separate from Codigo and Pai.
		/// </summary>
		public int? PlanoPagamentoCancelamentoNFe { get; set; }
	}
}
