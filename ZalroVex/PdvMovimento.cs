/*
 * Holds one cash-register movement with Operacao and Tipo as free text; its deposit and
 * reconciliation fields stay null until filled.
 */
using System;

namespace ZalroVex
{
	public class PdvMovimento
	{
		public int? Codigo { get; set; }
		public int? Pdv { get; set; }
		public DateTime? Data { get; set; }
		public string Operacao { get; set; }
		public double? Valor { get; set; }
		public int? Usuario { get; set; }
		public string Tipo { get; set; }
		public string Observacao { get; set; }
		public int? PdvTesouraria { get; set; }
		public string Filial { get; set; }
		public string NumeroDeposito { get; set; }
		public DateTime? DataDeposito { get; set; }
		/// <summary>
		/// Conciliado is a text flag, and the user and date beside it are separate nullable values
		/// that are not derived from it.
		/// </summary>
		public int? UsuarioConciliado { get; set; }
		public string Conciliado { get; set; }
		public DateTime? PdvDataConciliado { get; set; }
		public int? BancoConta { get; set; }
	}
}
