/*
 * Data holder with no logic; DataInicial and DataFinal are nullable and not checked against each
 * other, and Situacao is an unvalidated string.
 */
using System;

namespace ZalroVex
{

    public class ProdutoDistribuidor
    {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public int? Produto { get; set; }
        public int? Fornecedor { get; set; }
        public string Situacao { get; set; }
        public DateTime? DataInicial { get; set; }
        public DateTime? DataFinal { get; set; }
        public string Descricao { get; set; }
    }
}
