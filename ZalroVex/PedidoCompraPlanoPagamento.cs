/*
 * One payment entry of a purchase order: amount, plan code, day count and base date, with two
 * free-text type fields.
 */
using System;

namespace ZalroVex
{
	public class PedidoCompraPlanoPagamento
	{
		public int? Codigo { get; set; }
		public int? PedidoCompra { get; set; }
		public double? Valor { get; set; }
		public int? PlanoPagamento { get; set; }
		public int? Dias { get; set; }
		public string TipoPagamento { get; set; }
		public DateTime? DataBase { get; set; }
		public string Tipo { get; set; }
	}
}
