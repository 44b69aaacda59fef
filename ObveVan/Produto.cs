/*
 * Plain data holder with nullable numbers, text fields and an image byte array; it computes no
 * values.
 */
namespace ObveVan
{
    public class Produto
    {
        public int? Codigo { get; set; }

        public string Nome { get; set; }
        public string CodigoReferencia { get; set; }

        public string Fornecedor { get; set; }

        public double? Custo { get; set; }

        public double? Margem { get; set; }

        /// <summary>
        /// Set on its own; nothing here derives it from Custo and Margem.
        /// </summary>
        public double? ValorVenda { get; set; }

        public double? Estoque { get; set; }

        public string Tipo { get; set; }

        public string CodigoBarra { get; set; }

        public byte[] Imagem { get; set; }
    }
}
