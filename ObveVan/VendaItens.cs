/*
 * Plain data record whose Venda and Produto properties hold nullable integer codes rather than
 * object references.
 */
namespace ObveVan
{
    public class VendaItens
    {
        public int? Codigo { get; set; }

        public int? Venda { get; set; }

        public int? Produto {get; set;}

        public double? Quantidade { get; set; }

        public double? ValorUnitario { get; set; }

        /// <summary>
        /// Stored as given; this type applies no sign or range rule to it.
        /// </summary>
        public double? ValorDescontoAcrescimo { get; set; }

    }
}
