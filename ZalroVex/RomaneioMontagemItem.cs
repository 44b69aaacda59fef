/*
 * Data holder with no logic; Quantidade and ValorComissao are nullable doubles stored as given,
 * and DataMontagem is nullable independently of Status.
 */
using System;

namespace ZalroVex
{

    public class RomaneioMontagemItem
    {
        public int? Codigo { get; set; }
        public int? RomaneioMontagem { get; set; }
        public int? NotaFiscalSaidaItens { get; set; }
        public double? Quantidade { get; set; }
        public int? Status { get; set; }
        public string Observacao { get; set; }
        public DateTime? DataMontagem { get; set; }
        public double? ValorComissao { get; set; }
    }
}
