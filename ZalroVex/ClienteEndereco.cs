/*
 * Data-only holder. Nothing here stops several rows from sharing one Cliente value, each with its
 * own TipoEndereco.
 */
using System;

namespace ZalroVex {
    public class ClienteEndereco {
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> Cliente { get; set; }
        public Nullable<Int32> TipoEndereco { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Referencia { get; set; }
        /// <summary>
        /// Numero is a string, so values with letters or leading zeros are kept as given.
        /// </summary>
        public string Numero { get; set; }
        public Nullable<Int32> Cidade { get; set; }
        public string Telefone { get; set; }
        public string Fax { get; set; }
        public string Celular { get; set; }
        public Nullable<DateTime> DataCadastro { get; set; }
        public string Cep { get; set; }
        public string IEProdutorRural { get; set; }
    }
}
