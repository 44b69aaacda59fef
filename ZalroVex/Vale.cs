/*
 * Plain record; Valor is double?, so amounts are binary approximations, and TipoFechamento is free
 * text with no check.
 */
using System;

namespace ZalroVex
{
public class Vale
{
    public int? Codigo { get; set; }
    public string Filial { get; set; }
    public DateTime? Data { get; set; }
    public double? Valor { get; set; }
    public int? Funcionario { get; set; }
    public int? Pdv { get; set; }
    public string Observacao { get; set; }
    public int? Usuario { get; set; }
    public string TipoFechamento { get; set; }
    public Vale(){}
}

}
