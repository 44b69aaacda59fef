/*
 * Holds a name, a numeric IBGE code and a nullable registration date; System is imported only for
 * DateTime.
 */
using System;

namespace ZalroVex
{
	public class Pais
	{
		public int? Codigo { get; set; }
		public string Nome { get; set; }
		public int? CodigoIBGE { get; set; }
		public DateTime? DataCadastro { get; set; }
		public string Filial { get; set; }
	}
}
