/*
 * Like ClienteERP but without a Cliente property, and with CliERP-prefixed names for its other
 * fields.
 */
using System;

namespace ZalroVex {
    public class ClienteERP_Siscobra {
        public Nullable<Int32> Codigo { get; set; }
        public string Filial { get; set; }
        public Nullable<Int32> CliERPCodigoOrigem { get; set; }
        public string CliERPCPFCNPJ { get; set; }
        public string CliERPNome { get; set; }
    }
}
