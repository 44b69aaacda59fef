/*
 * Pairs two nullable integer codes under its own nullable Codigo.
 */
namespace ZalroVex
{
	public class OrdemServicoServicoFuncionario
	{
		public int? Codigo { get; set; }
		public int? OrdemServicoServico { get; set; }
		public int? Funcionario { get; set; }
	}
	
}
