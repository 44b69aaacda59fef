/*
 * Data holder with no logic; PermiteVenda, PermiteCompra, PermiteOS and EncerraAtendimento are
 * strings rather than bools, so their accepted values are not fixed here.
 */
using System;

namespace ZalroVex
{

    public class Situacao
    {
        public int? Codigo { get; set; }
        public string Descricao { get; set; }
        public string Funcao { get; set; }
        public DateTime? DataCadastro { get; set; }
        public string Filial { get; set; }
        public string PermiteVenda { get; set; }
        public string PermiteCompra { get; set; }
        public string PermiteOS { get; set; }
        public string EncerraAtendimento { get; set; }
    }
}
