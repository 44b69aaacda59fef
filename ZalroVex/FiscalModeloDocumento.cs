/*
 * Fiscal document model code and description; Modelo is a string.
 */
namespace ZalroVex
{
    public class FiscalModeloDocumento
    {
        public int? Codigo { get; set; }
        public string Modelo { get; set; }
        public string Descricao { get; set; }
    }
}
