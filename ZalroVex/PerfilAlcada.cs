/*
 * Links a name and a text TipoAlcada to a profile code and a branch.
 */
namespace ZalroVex
{
	public class PerfilAlcada
	{
		public int? Codigo { get; set; }
		public string FilCodigo { get; set; }
		public string Nome { get; set; }
		public int? Perfil { get; set; }
		public string TipoAlcada { get; set; }
	}
}
