/*
 * Data holder with no logic. FatorJuros, TabelaFinanceira and ExcCatProd are strings, while TAC,
 * TACReceita and RetencaoFinanceira are nullable doubles; Carencia and Intervalo are nullable
 * integers with no range check.
 */
namespace ZalroVex
{
    public class Tabela
    {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public string Descricao { get; set; }
        public string Situacao { get; set; }
        public double? TAC { get; set; }
        public int? Carencia { get; set; }
        public int? Intervalo { get; set; }
        public double? RetencaoFinanceira { get; set; }
        public double? TACReceita { get; set; }
        public string TabelaFinanceira { get; set; }
        public string FatorJuros { get; set; }
        public string ExcCatProd { get; set; }
    }
}
