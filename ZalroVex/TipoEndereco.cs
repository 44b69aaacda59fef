/*
 * Data holder with no logic; Obrigatorio and PermiteVarios are strings, so their accepted values
 * are not fixed here.
 */
using System;

namespace ZalroVex
{

    public class TipoEndereco
    {
        public int? Codigo { get; set; }
        public string Descricao { get; set; }
        public DateTime? DataCadastro { get; set; }
        public string Filial { get; set; }
        public string Obrigatorio { get; set; }
        public string PermiteVarios { get; set; }
    }
}
