/*
 * Data holder with no logic; unlike most classes here, Codigo and DataHora are non-nullable, so
 * unset they read as zero and DateTime.MinValue.
 */
using System;

namespace ZalroVex
{

    public class SiteContato
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string Email { get; set; }
        public string Telefone { get; set; }
        public string Assunto { get; set; }
        public string Mensagem { get; set; }
        public DateTime DataHora { get; set; }
    }
}
