/*
 * Data holder with no logic; CodigoFornecedor is a string distinct from the integer Fornecedor,
 * and Principal is an unvalidated string.
 */
namespace ZalroVex
{
    public class ProdutoFornecedor
    {
        public int? Codigo { get; set; }
        public string CodigoFornecedor { get; set; }
        public int? Fornecedor { get; set; }
        public int? Produto { get; set; }
        public string Filial { get; set; }
        public string Principal { get; set; }
    }
}
