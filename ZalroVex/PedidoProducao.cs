/*
 * Header of a production order: branch, date, and client and user codes, all nullable.
 */
using System;

namespace ZalroVex
{
	public class PedidoProducao
	{
		public int? Codigo { get; set; }
		public string Filial { get; set; }
		public DateTime? Data { get; set; }
		public int? Cliente { get; set; }
		public int? Usuario { get; set; }
	}
}
