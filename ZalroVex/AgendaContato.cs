/*
 * Record made only of auto-implemented properties, nearly all strings, so values like Telefone,
 * CEP and CPFCnpj keep whatever text is assigned, leading zeros included, and nothing here
 * validates them.
 */
using System;

namespace ZalroVex
{
    public class AgendaContato
    {
        public Nullable<int> Codigo { get; set; }
        /// <summary>
        /// TpContato is a nullable int, not an enum, so its allowed values are not fixed by this
        /// type.
        /// </summary>
        public Nullable<int> TpContato { get; set; }
        public String Nome { get; set; }
        public String Endereco { get; set; }
        public String Email { get; set; }
        public String Funcao { get; set; }
        /// <summary>
        /// Each number is kept apart from its DDD_ string, DDD_Celular with Celular and
        /// DDD_Telefone with Telefone, and callers must join them.
        /// </summary>
        public String DDD_Celular { get; set; }
        public String Celular { get; set; }
        public String DDD_Telefone { get; set; }
        public String Telefone { get; set; }
        public String Ramal { get; set; }
        public String CEP { get; set; }
        public String CPFCnpj { get; set; }
        public String InscricaoEstadual { get; set; }
        public String Representante { get; set; }
        public Nullable<DateTime> DataNascimento { get; set; }
        public String Bairro { get; set; }
        public String Cidade { get; set; }
        public String Estado { get; set; }
        public String Numero { get; set; }
        public String Complemento { get; set; }
        public String Secretaria { get; set; }
        public String SecretariaEmail { get; set; }
        public String Empresa { get; set; }

    }
}
