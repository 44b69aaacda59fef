/*
 * Holds a nullable code with a short and a full text description.
 */
namespace ZalroVex
{
	public class OrgaoEmissor
	{
		public int? Codigo { get; set; }
		public string Reduzido { get; set; }
		public string Descricao { get; set; }
	}
}
