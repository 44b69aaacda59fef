/*
 * Header of a purchase order: supplier, buyer, carrier and freight data, expected dates and
 * totals, all nullable, with no rule tying the totals together.
 */
using System;

namespace ZalroVex
{
	public class PedidoCompra
	{
		public int? Codigo { get; set; }
		public string Filial { get; set; }
		public int? TipoNota { get; set; }
		public DateTime? Data { get; set; }
		public double? ValorTotal { get; set; }
		public int? Usuario { get; set; }
		public int? Fornecedor { get; set; }
		public double? ValorTotalProduto { get; set; }
		public int? Comprador { get; set; }
		public string TipoFrete { get; set; }
		public double? ValorTotalIPI { get; set; }
		public DateTime? PrevisaoEntrega { get; set; }
		public DateTime? PrevisaoFaturamento { get; set; }
		public double? ValorFrete { get; set; }
		public int? Situacao { get; set; }
		public int? Transportadora { get; set; }
		public string Observacao { get; set; }
		/// <summary>
		/// Liberado is a text flag; LiberadoDataHora and UsuarioLiberado are set independently and
		/// can be null even when it is set.
		/// </summary>
		public string Liberado { get; set; }
		public DateTime? LiberadoDataHora { get; set; }
		public int? UsuarioLiberado { get; set; }
	}
}
