/*
 * Name and value pair with description and branch; Valor is stored as text whatever it represents.
 */
namespace ZalroVex
{
	public class Parametro
	{
		public int? Codigo { get; set; }
		public string Nome { get; set; }
		public string Descricao { get; set; }
		public string Valor { get; set; }
		public string Filial { get; set; }
	}
}
