/*
 * Data holder with no logic; Qtde and Qtde_Verif_Venda are separate nullable doubles, and nothing
 * relates them.
 */
namespace ZalroVex
{
    public class ProdutoConjuntoItens
    {
        public int? Codigo { get; set; }
        public int? ProdutoConjunto { get; set; }
        public int? Produto { get; set; }
        public double? Qtde { get; set; }
        public string Filial { get; set; }
        public double? Qtde_Verif_Venda { get; set; }
    }
}
