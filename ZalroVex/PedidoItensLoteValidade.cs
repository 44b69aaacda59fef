/*
 * One lot and expiry entry of an order line, linked by its PedidoItens code, with its own
 * quantity.
 */
using System;

namespace ZalroVex
{
	public class PedidoItensLoteValidade
	{
		public int? Codigo { get; set; }
		public int? PedidoItens { get; set; }
		public string Lote { get; set; }
		public DateTime? Validade { get; set; }
		public int? Caneca { get; set; }
		public double? Qtde { get; set; }
		public int? Laboratorio { get; set; }
	}
}
