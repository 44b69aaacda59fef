/*
 * Data holder of Codigo, Produto and Filial with no logic.
 */
namespace ZalroVex
{
    public class ProdutoConjunto
    {
        public int? Codigo { get; set; }
        public int? Produto { get; set; }
        public string Filial { get; set; }
    }
}
