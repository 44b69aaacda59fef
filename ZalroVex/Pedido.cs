/*
 * Header of a sales order as a bag of nullable values: totals, discounts, statuses, approval
 * switches and integer codes linking other records. Nothing here calculates totals or checks
 * consistency, so ValorTotal matches ValorTotalProduto plus ValorTotalServico only if callers keep
 * it so.
 */
using System;

namespace ZalroVex
{
	public class Pedido
	{
		public int? Codigo { get; set; }
		public string Filial { get; set; }
		public int? TipoNota { get; set; }
		public int? TipoPedido { get; set; }
		public DateTime? Data { get; set; }
		public int? Vendedor { get; set; }
		public double? ValorTotal { get; set; }
		public int? Usuario { get; set; }
		public int? Cliente { get; set; }
		public double? Desconto { get; set; }
		public double? DescontoTotal { get; set; }
		public int? CupomFiscal { get; set; }
		public int? Mesa { get; set; }
		public string Observacao { get; set; }
		/// <summary>
		/// Status is a nullable int, and this class defines no set of allowed values for it.
		/// </summary>
		public int? Status { get; set; }
		public int? UsuarioCancelamento { get; set; }
		public int? CaixaFaturado { get; set; }
		public int? ClienteEndereco { get; set; }
		public double? MediaIV { get; set; }
		public double? Margem { get; set; }
		public DateTime? DataCancelamento { get; set; }
		public double? ValorTotalProduto { get; set; }
		public double? ValorTotalServico { get; set; }
		/// <summary>
		/// The Lib switches are strings, not bools, and an unset switch reads null.
		/// </summary>
		public string LibCredito { get; set; }
		public string LibDesconto { get; set; }
		public double? ValorTotalProdutoFuturo { get; set; }
		public double? ValorTotalFuturo { get; set; }
		public int? PedidoOrigem { get; set; }
		/// <summary>
		/// FilialVenda and FilialDestino are text branch codes kept apart from Filial.
		/// </summary>
		public string FilialVenda { get; set; }
		public string FilialDestino { get; set; }
		public double? ValorTotalReversao { get; set; }
		public double? ValorTotalRevertido { get; set; }
		public int? Fornecedor { get; set; }
		public string LibFinanceira { get; set; }
		public double? ValorTotalBaseICMS { get; set; }
		public int? CentroCusto { get; set; }
		public double? DescontoComissao { get; set; }
		public double? DescontoFrete { get; set; }
		public string TipoVendaAnimal { get; set; }
		public string LibTabelaJuros { get; set; }
		public double? OutrasDespesas { get; set; }
		public string LibEmissaoNF { get; set; }
		public int? ClienteAvalista { get; set; }
		public double? CustoEntrega { get; set; }
		/// <summary>
		/// This percentage is held as a double, and this class does not fix whether it runs from 0
		/// to 1 or from 0 to 100.
		/// </summary>
		public double? PercDeducaoRendimento { get; set; }
	}
}
