/*
 * Data holder of a nullable Codigo plus Descricao and Filial strings.
 */
namespace ZalroVex
{
    public class Setor
    {
        public int? Codigo { get; set; }
        public string Descricao { get; set; }
        public string Filial { get; set; }
    }
}
