/*
 * Stores the state of sending an order to a financing party: numeric and text status, error text,
 * proposal and three print URLs, all nullable.
 */
using System;

namespace ZalroVex
{
	public class PedidoFinanceira
	{
		public int? Codigo { get; set; }
		public int? Pedido { get; set; }
		public int? Status { get; set; }
		public string Erros { get; set; }
		public string Proposta { get; set; }
		public DateTime? DataHoraEnvio { get; set; }
		public int? UsuarioEnvio { get; set; }
		public string StatusDescricao { get; set; }
		public string URLImpressaoContrato { get; set; }
		public string URLImpressaoCarne { get; set; }
		public string URLImpressaoSeguro { get; set; }
	}
}
