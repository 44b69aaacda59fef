/*
 * Tracks a request tied to an order with send, start and end times and a numeric Status, all
 * nullable.
 */
using System;

namespace ZalroVex
{
	public class PedidoLibEmissaoNFE
	{
		public int? Codigo { get; set; }
		public int? Pedido { get; set; }
		public DateTime? DataHoraEnvio { get; set; }
		public int? Status { get; set; }
		public DateTime? DataHoraInicio { get; set; }
		public DateTime? DataHoraFim { get; set; }
		public string Observacao { get; set; }
		public int? Usuario_Atende { get; set; }
	}
}
