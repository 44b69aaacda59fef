/*
 * Data holder with no logic, holding price, cost and stock-limit numbers as nullable doubles.
 */
using System;

namespace ZalroVex
{

    public class ProdutoComplementar
    {
        public int? Produto { get; set; }
        public int? Codigo { get; set; }
        public double? PrecoVenda { get; set; }
        public double? CustoNF { get; set; }
        public double? CustoGerencial { get; set; }
        public DateTime? DataCadastro { get; set; }
        public string Filial { get; set; }
        /// <summary>
        /// Margem is stored independently of PrecoVenda and the cost fields; nothing here derives
        /// any one of them from the others.
        /// </summary>
        public double? Margem { get; set; }
        public int? FormacaoPreco { get; set; }
        public int? CampanhaPrecoProduto { get; set; }
        public double? CustoReposicao { get; set; }
        public double? CustoContabil { get; set; }
        public DateTime? DataAlteracao { get; set; }
        /// <summary>
        /// ProEstMinimo is not checked against ProEstMaximo, and either may be null.
        /// </summary>
        public double? ProEstMinimo { get; set; }
        public double? ProEstMaximo { get; set; }
        public int? Usuario { get; set; }
        public string AtDigitarPreco { get; set; }
        public double? PrecoVendaRevenda { get; set; }
    }
}
