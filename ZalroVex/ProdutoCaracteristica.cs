/*
 * Data holder with no logic; Produto and Usuario are nullable integers and DataHora is a nullable
 * DateTime, none of them checked.
 */
using System;

namespace ZalroVex
{

    public class ProdutoCaracteristica
    {
        public int? Codigo { get; set; }
        public int? Produto { get; set; }
        public string Filial { get; set; }
        public string Caracteristica { get; set; }
        public int? Usuario { get; set; }
        public DateTime? DataHora { get; set; }
    }
}
