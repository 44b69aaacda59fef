/*
 * One purchase line linked to its order by a nullable int; per-unit and total amounts for product,
 * IPI and ST are separate fields, so changing Qtde recomputes no total.
 */
namespace ZalroVex
{
	public class PedidoCompraItens
	{
		public int? Codigo { get; set; }
		public int? PedidoCompra { get; set; }
		public int? Produto { get; set; }
		public double? Qtde { get; set; }
		public double? ValorUnitario { get; set; }
		public double? ValorTotal { get; set; }
		public int? ProdutoCodigoBarra { get; set; }
		public double? AliqIPI { get; set; }
		public double? ValorIPI { get; set; }
		public double? ValorTotalProduto { get; set; }
		public double? ValorTotalIPI { get; set; }
		public double? ValorST { get; set; }
		public double? ValorTotalST { get; set; }
	}
}
