/*
 * Data holder; Finaliza is a string, not a bool.
 */
namespace ZalroVex
{
    public class SituacaoConciliacao
    {
        public int? Codigo { get; set; }
        public string Descricao { get; set; }
        public string Finaliza { get; set; }
    }
}
