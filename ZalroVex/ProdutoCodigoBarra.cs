/*
 * Data holder with no logic. EAN13 is a plain string, so its length and check digit are not
 * validated here, and the size and weight fields take any double or null.
 */
namespace ZalroVex
{
    public class ProdutoCodigoBarra
    {
        public int? Codigo { get; set; }
        public string EAN13 { get; set; }
        public string Descricao { get; set; }
        public string Filial { get; set; }
        public int? Produto { get; set; }
        public int? Volume { get; set; }
        public double? Altura { get; set; }
        public double? Largura { get; set; }
        public double? Comprimento { get; set; }
        public double? Peso { get; set; }
        public string EmiteEtiqueta { get; set; }
    }
}
