/*
 * Data holder with no logic; its three dates are nullable and independent, and nothing here
 * compares them.
 */
using System;

namespace ZalroVex
{

    public class ProdutoDadosMovimentacao
    {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public int? Produto { get; set; }
        public DateTime? DataVenda { get; set; }
        public DateTime? DataCompra { get; set; }
        public DateTime? DataTransferencia { get; set; }
    }
}
