/*
 * Plain record with no behaviour; TipoTransferencia is int? like TipoTransferencia.Codigo, so it
 * can hold that key.
 */
using System;

namespace ZalroVex
{
public class TransferenciaManual
{
    public int? Codigo { get; set; }
    public string FilialOrigem { get; set; }
    public int? EstoqueLocalOrigem { get; set; }
    public int? Produto { get; set; }
    /// <summary>
    /// Quantidade is a double? with no sign or range check, so null, zero and negatives are all
    /// accepted here.
    /// </summary>
    public double? Quantidade { get; set; }
    public string FilialDestino { get; set; }
    public int? EstoqueLocalDestino { get; set; }
    public int? TipoTransferencia { get; set; }
    public int? Usuario { get; set; }
    public DateTime? Data { get; set; }
    public string Observacao { get; set; }
    public int? Funcionario { get; set; }
    public TransferenciaManual(){}
}

}
