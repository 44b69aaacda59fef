/*
 * Data holder with no logic; its integer and date properties are nullable, so an unset value reads
 * as null.
 */
using System;

namespace ZalroVex
{

    public class ProdutoCategoria
    {
        public string Filial { get; set; }
        public int? Codigo { get; set; }
        public int? Produto { get; set; }
        public int? Categoria { get; set; }
        public int? Usuario { get; set; }
        public DateTime? DataCadastro { get; set; }
    }
}
