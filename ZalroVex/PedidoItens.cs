/*
 * One order line carrying price, cost, commission, tax and stock data as nullable values, plus a
 * list of lot and expiry entries. The class does no arithmetic, so its totals, margins and tax
 * amounts are only as consistent as the code that fills them; for example, changing Qtde does not
 * update ValorTotal.
 */
using System;

namespace ZalroVex
{
	public class PedidoItens
	{
		public int? Codigo { get; set; }
		public int? Pedido { get; set; }
		public int? Produto { get; set; }
		public double? Qtde { get; set; }
		public double? ValorUnitario { get; set; }
		public double? ValorTotal { get; set; }
		public double? Desconto { get; set; }
		public int? ProdutoCodigoBarra { get; set; }
		public int? Vendedor { get; set; }
		public int? FormaSaida { get; set; }
		public string FilialSaida { get; set; }
		public double? CustoGerencial { get; set; }
		public double? CustoNF { get; set; }
		public int? CampanhaPrecoProduto { get; set; }
		public int? FormacaoPreco { get; set; }
		public double? Margem { get; set; }
		public int? Alcada { get; set; }
		public double? ValorTabela { get; set; }
		public double? ValorUnitarioFuturo { get; set; }
		public double? Comissao { get; set; }
		public double? ValorTotalFuturo { get; set; }
		/// <summary>
		/// This is a public field, not a property, holding PedidoItensLoteValidade entries; it is
		/// null until assigned, so callers must create the list before adding to it.
		/// </summary>
		public System.Collections.Generic.List<PedidoItensLoteValidade> lstLoteValidade;
		public DateTime? DataPrevisaoEntrega { get; set; }
		public double? ComissaoPercentual { get; set; }
		public int? Idade { get; set; }
		public double? MassaMargem { get; set; }
		public int? TipoSaidaPedido { get; set; }
		public string FilialFaturaPedido { get; set; }
		/// <summary>
		/// Tax rates are doubles with no fixed scale here, so a rate of 18 and a rate of 0.18 are
		/// both accepted.
		/// </summary>
		public double? AliqPIS { get; set; }
		public double? AliqCofins { get; set; }
		public double? AliqICMS { get; set; }
		public double? AliqICMSInc { get; set; }
		public double? ValorReversao { get; set; }
		public double? ValorRevertido { get; set; }
		public double? ValorUnitarioCampanha { get; set; }
		public double? ComissaoBonusVnd { get; set; }
		public double? ComissaoBonusPercVnd { get; set; }
		public double? ComissaoBonusGerente { get; set; }
		public double? ComissaoBonusPercGerente { get; set; }
		public double? ValorPDD { get; set; }
		public double? ValorTxCartao { get; set; }
		public double? ValorUnitarioBaseICMS { get; set; }
		public double? ValorTotalBaseICMS { get; set; }
		public int? EstoqueLocalSaida { get; set; }
		/// <summary>
		/// These three switches are strings, not bools, and can be null.
		/// </summary>
		public string AplicacaoImediata { get; set; }
		public string Aplicado { get; set; }
		public string ControlaAplicacao { get; set; }
		/// <summary>
		/// Total and per-animal weights and arrobas are stored separately, and none is derived from
		/// the others.
		/// </summary>
		public double? PesoTotalAnimais { get; set; }
		public double? PesoPorAnimal { get; set; }
		public double? ArrobaPorAnimal { get; set; }
		public double? ArrobaTotalAnimais { get; set; }
		public DateTime? PrevisaoAplicacao { get; set; }
		public string Dose { get; set; }
		/// <summary>
		/// The ICMS ST inputs and result sit side by side; nothing here computes ValorICMSST from
		/// the base, MVA or rates.
		/// </summary>
		public double? ValorBaseICMSST { get; set; }
		public double? PercMVAST { get; set; }
		public double? PercReducaoBaseICMSST { get; set; }
		public double? AliqICMSST { get; set; }
		public double? ValorICMSST { get; set; }
		public double? AliqICMSInterEstadualICMSST { get; set; }
		public double? OutrasDespesa { get; set; }
		public int? ProdutoConjunto { get; set; }
		public double? PrecoPorUnidade { get; set; }
	}
}
