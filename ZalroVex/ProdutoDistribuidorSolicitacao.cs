/*
 * Data holder with no logic; Qtde is a nullable double with no sign or zero check, and DataHora is
 * nullable.
 */
using System;

namespace ZalroVex
{

    public class ProdutoDistribuidorSolicitacao
    {
        public int? Codigo { get; set; }
        public int? ProdutoDistribuidor { get; set; }
        public string Filial { get; set; }
        public double? Qtde { get; set; }
        public int? Usuario { get; set; }
        public DateTime? DataHora { get; set; }
    }
}
