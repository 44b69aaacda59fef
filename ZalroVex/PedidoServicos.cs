/*
 * One service line of an order with quantity, unit value, total and commission; nothing here
 * computes the total.
 */
namespace ZalroVex
{
	public class PedidoServicos
	{
		public int? Codigo { get; set; }
		public int? Pedido { get; set; }
		public int? Produto { get; set; }
		public double? Qtde { get; set; }
		public double? ValorUnitario { get; set; }
		public double? ValorTotal { get; set; }
		public double? Comissao { get; set; }
	}
}
