/*
 * Plain data record of two nullable dates and two strings; it holds no validation logic.
 */
using System;

namespace ObveVan
{
    public class Licenca
    {
        public int? Codigo { get; set; }

        public DateTime? Validade { get; set; }

        public DateTime? DataLicenca { get; set; }

        public string VersaoLicenca { get; set; }

        public string Chave { get; set; }
    }
}
