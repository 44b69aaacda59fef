/*
 * Data holder; FinalizaAtendimento is an unvalidated string, not a bool.
 */
namespace ZalroVex
{
    public class SacSituacao
    {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public string Descricao { get; set; }
        public string FinalizaAtendimento { get; set; }
    }
}
