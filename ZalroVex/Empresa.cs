/*
 * Company record with names, CNPJ and registration date, all nullable and unvalidated.
 */
using System;

namespace ZalroVex {
    public class Empresa {
        public int? Codigo { get; set; }
        public string Razao { get; set; }
        public string Fantasia { get; set; }
        public string CNPJ { get; set; }
        public DateTime? DataCadastro { get; set; }
    }
}
