/*
 * Carries one service line of a service order as nullable values; Qtde, ValorUnitario and
 * ValorTotalItem are stored separately, and nothing here computes one from the others.
 */
using System;

namespace ZalroVex
{
	public class OrdemServicoServico
	{
		public int? Codigo { get; set; }
		public int? OrdemServico { get; set; }
		public int? Produto { get; set; }
		public double? Qtde { get; set; }
		public double? ValorUnitario { get; set; }
		public double? ValorTotalItem { get; set; }
		public int? Usuario { get; set; }
		public DateTime? Data { get; set; }
		public int? Veiculo { get; set; }
		public DateTime? DataExecucao { get; set; }
		public string FilialEstoque { get; set; }
		public int? EstoqueLocal { get; set; }
		/// <summary>
		/// This is a public field, not a property, and stays null until code assigns a list.
		/// </summary>
		public System.Collections.Generic.List<string> lstFuncionario;
	}
}
