/*
 * Data holder of Codigo, Nome, Email and a nullable DataHora, with no logic.
 */
using System;

namespace ZalroVex
{

    public class SiteExternoNovidade
    {
        public int? Codigo { get; set; }
        public string Nome { get; set; }
        public string Email { get; set; }
        public DateTime? DataHora { get; set; }
    }
}
