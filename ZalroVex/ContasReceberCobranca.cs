/*
 * Logic-free record of one collection step, holding a status code, timestamp, note and user, each
 * nullable and unvalidated.
 */
using System;

namespace ZalroVex {
    public class ContasReceberCobranca {
        public int? Codigo { get; set; }
        public int? CobrancaSituacao { get; set; }
        public DateTime? DataHora { get; set; }
        public string Observacao { get; set; }
        public int? Usuario { get; set; }
        public int? ContasReceber { get; set; }
    }
}
