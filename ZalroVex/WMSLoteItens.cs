/*
 * WMSLote is int? like WMSLote.Codigo, so several items can share one parent key.
 */
namespace ZalroVex
{
public class WMSLoteItens
{
    public int? Codigo { get; set; }
    public int? WMSLote { get; set; }
    public int? NotaFiscalSaida { get; set; }
    public string Situacao { get; set; }
    public WMSLoteItens(){}
}

}
