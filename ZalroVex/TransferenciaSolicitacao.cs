/*
 * Plain record with no behaviour; Aprovada and Situacao are free strings, so any text is accepted
 * and none is checked against UsuarioAprovacao or the others.
 */
using System;

namespace ZalroVex
{
public class TransferenciaSolicitacao
{
    public int? Codigo { get; set; }
    public DateTime? Data { get; set; }
    public string Filial { get; set; }
    public int? Funcionario { get; set; }
    public string Observacao { get; set; }
    public int? Usuario { get; set; }
    public string Aprovada { get; set; }
    public int? UsuarioAprovacao { get; set; }
    public string Situacao { get; set; }
    public int? TipoTransferencia { get; set; }
    public int? Obra { get; set; }
    public TransferenciaSolicitacao(){}
}

}
