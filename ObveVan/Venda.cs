/*
 * Plain data record; VendaItens and VendaParcelas carry an int? Venda property matching this
 * type's int? Codigo.
 */
using System;

namespace ObveVan
{
    public class Venda
    {
        public int? Codigo { get; set; }

        public int? Cliente { get; set; }

        public DateTime? DataVenda {get; set; }

        /// <summary>
        /// Stored as given; nothing here sums item or installment values into it.
        /// </summary>
        public double? ValorTotal { get; set; }

        public double? ValorEntrada { get; set; }
        public double? ValorTotalDescontoAcrescimo { get; set; }

    }
}
