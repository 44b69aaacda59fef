/*
 * Holds a nullable code with description and branch text, and has no logic.
 */
namespace ZalroVex
{
	public class OrigemContasReceber
	{
		public int? Codigo { get; set; }
		public string Descricao { get; set; }
		public string Filial { get; set; }
	}
}
