/*
 * Entry tied to an order with nullable send, start and end DateTimes, so later stages can stay
 * empty; Status is text.
 */
using System;

namespace ZalroVex
{
	public class PedidoFilaCasa
	{
		public int? Codigo { get; set; }
		public int? Pedido { get; set; }
		public DateTime? DataHoraEnvio { get; set; }
		public string Status { get; set; }
		public DateTime? DataHoraInicio { get; set; }
		public DateTime? DataHoraFim { get; set; }
		public string Observacao { get; set; }
		public int? ModeloContrato { get; set; }
		public int? UsuCodigo_Atende { get; set; }
	}
}
