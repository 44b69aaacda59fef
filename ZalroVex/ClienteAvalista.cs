/*
 * Data-only holder whose fields repeat the Ava-prefixed set in Cliente. It adds Email,
 * UsuarioCadastro, DataCadastro, UsuarioAlteracao and DataAlteracao, all assignable independently.
 */
using System;

namespace ZalroVex {
    public class ClienteAvalista {
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> Cliente { get; set; }
        public string Nome { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Referencia { get; set; }
        public string Numero { get; set; }
        /// <summary>
        /// CEP, CPF and RG are strings, so leading zeros and any formatting are kept, which an
        /// integer would drop.
        /// </summary>
        public string CEP { get; set; }
        public Nullable<Int32> Cidade { get; set; }
        public string CPF { get; set; }
        public string RG { get; set; }
        public Nullable<DateTime> RGDataExpedicao { get; set; }
        public Nullable<Int32> EstadoRG { get; set; }
        public Nullable<Int32> OrgaoEmissor { get; set; }
        public string NomePai { get; set; }
        public string NomeMae { get; set; }
        public string Telefone { get; set; }
        public string Celular { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Nothing sets DataAlteracao when other fields change; each date holds only what is
        /// assigned.
        /// </summary>
        public Nullable<Int32> UsuarioCadastro { get; set; }
        public Nullable<DateTime> DataCadastro { get; set; }
        public Nullable<Int32> UsuarioAlteracao { get; set; }
        public Nullable<DateTime> DataAlteracao { get; set; }
    }
}
