/*
 * Same shape as ContratoServicoProduto, including a Produto field, but a separate type, so one
 * cannot be passed where the other is expected.
 */
namespace ZalroVex {
    public class ContratoServicoServico {
        public int? Codigo { get; set; }
        public int? ContratoServico { get; set; }
        public int? Produto { get; set; }
        public double? Qtde { get; set; }
        public double? ValorUnitario { get; set; }
        public double? ValorTotalItem { get; set; }
    }
}
