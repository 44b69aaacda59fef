/*
 * Data-only holder. Cliente is an int? typed like Cliente.Codigo, and nothing here limits how many
 * rows share one Cliente value.
 */
using System;

namespace ZalroVex {
    public class ClienteConjugue {
        public Nullable<Int32> Codigo { get; set; }
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string Rg { get; set; }
        public Nullable<DateTime> DataNascimento { get; set; }
        public Nullable<DateTime> DataCadastro { get; set; }
        public Nullable<Int32> Cliente { get; set; }
        /// <summary>
        /// Salario is a Double?, so a missing salary is null, which is distinct from 0.
        /// </summary>
        public Nullable<Double> Salario { get; set; }
        public Nullable<DateTime> RgDataExpedicao { get; set; }
        public Nullable<Int32> EstadoRg { get; set; }
        public Nullable<Int32> OrgaoEmissor { get; set; }
    }
}
