/*
 * Maps a named shortcut to a nullable ASCII key code for one register.
 */
namespace ZalroVex
{
	public class PdvTecladoAtalho
	{
		public int? Codigo { get; set; }
		public string Descricao { get; set; }
		public int? CodigoAscii { get; set; }
		public int? Pdv { get; set; }
		public string Nome { get; set; }
	}
}
