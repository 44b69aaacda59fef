/*
 * Data holder with no logic; Ativado is a nullable integer, not a bool.
 */
using System;

namespace ZalroVex
{

    public class SiteExternoChave
    {
        public int? Codigo { get; set; }
        public string ChaveAcesso { get; set; }
        public int? Ativado { get; set; }
        public DateTime? Data { get; set; }
        public string Email { get; set; }
    }
}
