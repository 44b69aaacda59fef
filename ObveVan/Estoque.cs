/*
 * Plain data record whose properties are all nullable, so unset values stay null rather than zero.
 */
using System;

namespace ObveVan
{
    public class Estoque
    {
        public int? Codigo { get; set; }

        /// <summary>
        /// Holds an integer code, not a Produto object.
        /// </summary>
        public int? Produto { get; set; }

        public DateTime? DataMovimentacao { get; set; }

        public string Tipo { get; set; }

        public double? Quantidade { get; set; }
    }
}
