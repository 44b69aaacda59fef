/*
 * Data record holding a nullable code and group number plus free text fields; this class does not
 * check values such as Situacao and Adiantamento.
 */
namespace ZalroVex
{
	public class OrigemContasPagar
	{
		public int? Codigo { get; set; }
		public string Descricao { get; set; }
		public string Filial { get; set; }
		public int? GrupoOrigemContasPagar { get; set; }
		public string Situacao { get; set; }
		public string Natureza { get; set; }
		public string PlanoContaGerencial { get; set; }
		public string Adiantamento { get; set; }
	}
}
