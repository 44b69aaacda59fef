/*
 * Receipt line item, as logic-free nullable properties.
 */
namespace ZalroVex {
    public class CupomFiscalItens {
        public int? Codigo { get; set; }
        public int? CupomFiscal { get; set; }
        public int? Produto { get; set; }
        public string Aliquota { get; set; }
        public double? ValorUnitario { get; set; }
        public double? Quantidade { get; set; }
        /// <summary>
        /// ValorTotal is stored, not derived from ValorUnitario, Quantidade and Desconto, so any
        /// change to those must update it too.
        /// </summary>
        public double? ValorTotal { get; set; }
        public string Unidade { get; set; }
        public int? Item { get; set; }
        public double? Desconto { get; set; }
        public int? ProdutoCodigoBarra { get; set; }
        public int? TipoSaidaPedido { get; set; }
        /// <summary>
        /// EmiteCupom and TipoProdutoServico are strings whose accepted values are not defined
        /// here.
        /// </summary>
        public string EmiteCupom { get; set; }
        public string TextoVenda { get; set; }
        public string TipoProdutoServico { get; set; }
    }
}
