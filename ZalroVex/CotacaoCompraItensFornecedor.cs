/*
 * One supplier's offer for a quotation line, as plain nullable properties.
 */
namespace ZalroVex
{
    public class CotacaoCompraItensFornecedor
    {
        public int? Codigo { get; set; }

        public int? CotacaoCompraItens { get; set; }

        public int? Fornecedor { get; set; }

        public int? Usuario { get; set; }

        public double? Qtde { get; set; }

        public double? ValorUnitario { get; set; }

        public string Observacao { get; set; }

        /// <summary>
        /// Approval is a string here, while CotacaoCompraItens also holds an approved-offer number,
        /// and nothing here keeps the two consistent.
        /// </summary>
        public string Aprovado { get; set; }
    }
}
