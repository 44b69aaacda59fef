/*
 * Data holder with no logic; Validade and UltimaVerificacao are nullable and not compared here.
 */
using System;

namespace ZalroVex
{

    public class SiteLicenca
    {
        public int? Codigo { get; set; }
        public string CNPJ { get; set; }
        public DateTime? Validade { get; set; }
        public DateTime? UltimaVerificacao { get; set; }
        public string Empresa { get; set; }
    }
}
