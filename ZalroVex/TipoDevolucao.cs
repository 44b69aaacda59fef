/*
 * Data holder with no logic; Status and GerarCredito are unvalidated strings, and TipoNota is a
 * nullable integer.
 */
namespace ZalroVex
{
    public class TipoDevolucao
    {
        public int? Codigo { get; set; }
        public string Descricao { get; set; }
        public string Status { get; set; }
        public int? TipoNota { get; set; }
        public string TextoTermo { get; set; }
        public string GerarCredito { get; set; }
    }
}
