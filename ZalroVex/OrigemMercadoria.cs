/*
 * Has the same shape as the receivable origin record, plus a nullable Origem number.
 */
namespace ZalroVex
{
	public class OrigemMercadoria
	{
		public int? Codigo { get; set; }
		public string Descricao { get; set; }
		public string Filial { get; set; }
		public int? Origem { get; set; }
	}
}
