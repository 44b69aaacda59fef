/*
 * Plain record; Status is free text, Qtde is a double? with no range check, and all properties
 * start null.
 */
using System;

namespace ZalroVex
{
public class VacinaAprazamento
{
    public int? Codigo { get; set; }
    public string Filial { get; set; }
    public int? Cliente { get; set; }
    public int? Produto { get; set; }
    public double? Qtde { get; set; }
    public DateTime? DataHora { get; set; }
    public int? Usuario { get; set; }
    public string Dose { get; set; }
    public DateTime? PrevisaoAplicacao { get; set; }
    public string Status { get; set; }
    public VacinaAprazamento(){}
}

}
