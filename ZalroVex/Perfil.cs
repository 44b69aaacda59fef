/*
 * Profile record with a nullable discount percentage and five Avi text switches whose values this
 * class does not check.
 */
namespace ZalroVex
{
	public class Perfil
	{
		public int? Codigo { get; set; }
		public string Descricao { get; set; }
		public int? Sistema { get; set; }
		public string AviContasPagar { get; set; }
		public string AviDocumentosFiscais { get; set; }
		public string AviVencimentoProduto { get; set; }
		public string AviAplicacaoVacina { get; set; }
		public string AviContasReceber { get; set; }
		public double? PercentualDescPerfil { get; set; }
	}
}
