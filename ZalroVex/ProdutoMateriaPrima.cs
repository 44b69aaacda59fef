/*
 * Data holder of Codigo, Produto and Filial with no logic.
 */
namespace ZalroVex
{
    public class ProdutoMateriaPrima
    {
        public int? Codigo { get; set; }
        public int? Produto { get; set; }
        public string Filial { get; set; }
    }
}
