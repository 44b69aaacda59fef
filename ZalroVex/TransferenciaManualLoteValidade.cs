/*
 * Plain record; TransferenciaManual is int? like TransferenciaManual.Codigo, so several instances
 * can hold the same parent key.
 */
using System;

namespace ZalroVex
{
public class TransferenciaManualLoteValidade
{
    public int? Codigo { get; set; }
    public int? TransferenciaManual { get; set; }
    public string Lote { get; set; }
    public DateTime? Validade { get; set; }
    public int? Caneca { get; set; }
    public double? Qtde { get; set; }
    public TransferenciaManualLoteValidade(){}
}

}
