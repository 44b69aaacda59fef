/*
 * Data holder with no logic; LibTabelaJuros and Situacao are free strings with no set of allowed
 * values checked here.
 */
namespace ZalroVex
{
    public class PlanoPagamentoTabelaTipoTabela
    {
        public int? Codigo { get; set; }
        public int? PlanoPagamento { get; set; }
        public int? Tabela { get; set; }
        public int? TipoTabela { get; set; }
        public string Filial { get; set; }
        public string LibTabelaJuros { get; set; }
        public string Situacao { get; set; }
    }
}
