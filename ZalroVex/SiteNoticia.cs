/*
 * Data holder with no logic; Ativo is a nullable integer, and ImagemURL is a string with no URL
 * check.
 */
using System;

namespace ZalroVex
{

    public class SiteNoticia
    {
        public int? Codigo { get; set; }
        public string Titulo { get; set; }
        public string Texto { get; set; }
        public int? Ativo { get; set; }
        public DateTime? DataHora { get; set; }
        public string ImagemURL { get; set; }
    }
}
