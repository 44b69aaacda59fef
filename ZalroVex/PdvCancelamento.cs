/*
 * Records one cancellation: its amount and time, plus nullable integer codes for register, payment
 * plan, user and order.
 */
using System;

namespace ZalroVex
{
	public class PdvCancelamento
	{
		public int? Codigo { get; set; }
		public int? Pdv { get; set; }
		public string Filial { get; set; }
		public int? PlanoPagamento { get; set; }
		public double? Valor { get; set; }
		public DateTime? Data { get; set; }
		public int? Usuario { get; set; }
		public int? Pedido { get; set; }
	}
}
