/*
 * One approval request of an order by category: who sent it and when, who approved it and when,
 * with justification and observations.
 */
using System;

namespace ZalroVex
{
	public class PedidoLiberacao
	{
		public int? Codigo { get; set; }
		public int? Pedido { get; set; }
		public int? Categoria { get; set; }
		public string Liberado { get; set; }
		public string Observacao { get; set; }
		public int? Usuario_Envio { get; set; }
		public DateTime? DataHora_Envio { get; set; }
		public int? Usuario_liberacao { get; set; }
		public DateTime? DataHora_Liberacao { get; set; }
		public string Justificativa { get; set; }
		public int? Usuario_Autenticar { get; set; }
		/// <summary>
		/// AprovadoAutomatico, Desconto and TabelaJuros are text flags, not bools.
		/// </summary>
		public string AprovadoAutomatico { get; set; }
		public string Desconto { get; set; }
		public string TabelaJuros { get; set; }
		public string ObservacaoTabelaJuros { get; set; }
	}
}
