/*
 * Plain record with no behaviour; every property starts null. Several properties are int? like the
 * Codigo of VacinaLocalAplicacao, VacinaReacao and VacinaViaAdministracao, so each can hold one of
 * those keys.
 */
using System;

namespace ZalroVex
{
public class VacinaAplicacao
{
    public int? Codigo { get; set; }
    public string Filial { get; set; }
    public int? Cliente { get; set; }
    public int? Produto { get; set; }
    public DateTime? DataHora { get; set; }
    public int? UsuarioAplicacao { get; set; }
    public int? PedidoItens { get; set; }
    public string Lote { get; set; }
    public DateTime? Validade { get; set; }
    public int? VacinaLocalAplicacao { get; set; }
    public int? VacinaReacao { get; set; }
    public int? VacinaViaAdministracao { get; set; }
    /// <summary>
    /// Situacao is free text, so nothing ties it to DataCancelamento, CancelamentoMotivo or
    /// UsuarioCancelamento being set.
    /// </summary>
    public string Situacao { get; set; }
    public string AplicacaoImediata { get; set; }
    public int? Funcionario { get; set; }
    public string Observacao { get; set; }
    public DateTime? DataHoraAplicacao { get; set; }
    public DateTime? PrevisaoAplicacao { get; set; }
    public string Dose { get; set; }
    public int? Laboratorio { get; set; }
    public DateTime? DataCancelamento { get; set; }
    public string CancelamentoMotivo { get; set; }
    public int? UsuarioCancelamento { get; set; }
    public VacinaAplicacao(){}
}

}
