/*
 * Data holder with no logic; Imagem holds raw bytes as a byte array, separate from the
 * ImagemInterno string.
 */
namespace ZalroVex
{
    public class ProdutoImagem
    {
        public int? Codigo { get; set; }
        public string Nome { get; set; }
        public int? Produto { get; set; }
        public string Filial { get; set; }
        public byte[] Imagem { get; set; }
        public string ImagemInterno { get; set; }
    }
}
