/*
 * One product and quantity line linked by its PedidoProducao code.
 */
namespace ZalroVex
{
	public class PedidoProducaoItens
	{
		public int? Codigo { get; set; }
		public int? PedidoProducao { get; set; }
		public int? Produto { get; set; }
		public double? Qtde { get; set; }
	}
}
