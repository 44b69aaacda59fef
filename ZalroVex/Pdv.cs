/*
 * Configuration record for a point of sale: the printer model numbers are nullable ints, while
 * switches such as AutoAtendimento and SangriaNormal are plain strings.
 */
namespace ZalroVex
{
	public class Pdv
	{
		public int? Codigo { get; set; }
		public string Descricao { get; set; }
		public string Filial { get; set; }
		public int? ModeloECF { get; set; }
		public string ECF { get; set; }
		public string NumeroSerie { get; set; }
		public string NumeroLoja { get; set; }
		/// <summary>
		/// The caixa, cozinha and bar model numbers are each set independently of ModeloECF.
		/// </summary>
		public int? ModeloECFCaixa { get; set; }
		public int? ModeloECFCozinha { get; set; }
		public int? ModeloECFBar { get; set; }
		public string AutoAtendimento { get; set; }
		public string EstacOperacao { get; set; }
		public string EstacAtualizaListaVeiculo { get; set; }
		public string SangriaNormal { get; set; }
		public string SangriaTesouraria { get; set; }
		public string ComprovanteVacina { get; set; }
	}
}
