/*
 * Data holder with no logic; Qtde is a nullable double that accepts any value, including zero or a
 * negative.
 */
namespace ZalroVex
{
    public class ProdutoMateriaPrimaItens
    {
        public int? Codigo { get; set; }
        public int? ProdutoMateriaPrima { get; set; }
        public int? Produto { get; set; }
        public double? Qtde { get; set; }
        public string Filial { get; set; }
    }
}
