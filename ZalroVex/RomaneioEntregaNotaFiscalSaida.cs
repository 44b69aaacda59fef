/*
 * Data holder pairing two nullable integers under its own Codigo.
 */
namespace ZalroVex
{
    public class RomaneioEntregaNotaFiscalSaida
    {
        public int? Codigo { get; set; }
        public int? RomaneioEntrega { get; set; }
        public int? NotaFiscalSaida { get; set; }
    }
}
