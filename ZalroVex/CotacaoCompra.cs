/*
 * Header of a purchase quotation, as plain nullable properties.
 */
using System;

namespace ZalroVex
{
    public class CotacaoCompra
    {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public DateTime? Data { get; set; }
        public int? Usuario { get; set; }

        public string Observacao { get; set; }

        /// <summary>
        /// Situacao is a free string whose allowed values are not defined here; UsuarioCotacao and
        /// DataCotacao are kept apart from Usuario and Data.
        /// </summary>
        public string Situacao { get; set; }

        public int? UsuarioCotacao { get; set; }

        public DateTime? DataCotacao { get; set; }

        public int? CentroCusto { get; set; }

        public int? OrigemContasPagar { get; set; }
    }
}
