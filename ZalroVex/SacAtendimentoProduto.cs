/*
 * Data holder with no logic; Qtde is a nullable double.
 */
namespace ZalroVex
{
    public class SacAtendimentoProduto
    {
        public int? Codigo { get; set; }
        public int? SacAtendimento { get; set; }
        public int? Produto { get; set; }
        public double? Qtde { get; set; }
    }
}
