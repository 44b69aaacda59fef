/*
 * Quotation line that carries its supplier offers in a list, alongside its own nullable fields.
 */
using System.Collections.Generic;

namespace ZalroVex
{
    public class CotacaoCompraItens
    {
        /// <summary>
        /// The list is not initialised, so it is null until assigned, and adding to it before then
        /// throws NullReferenceException.
        /// </summary>
        public List<CotacaoCompraItensFornecedor> lstItensFornecedor { get; set; }

        public int? Codigo { get; set; }

        public int? CotacaoCompra { get; set; }

        public int? Produto { get; set; }

        public double? Qtde { get; set; }

        public double? ValorUnitario { get; set; }

        public string Observacao { get; set; }

        public int? CotacaoCompraItensFornecedorAprovado { get; set; }
    }
}
