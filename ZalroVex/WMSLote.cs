/*
 * Plain record; WMSDoca and Veiculo are int? codes, with Veiculo typed like Veiculo.Codigo; all
 * start null.
 */
using System;

namespace ZalroVex
{
public class WMSLote
{
    public int? Codigo { get; set; }
    public string Filial { get; set; }
    public DateTime? Data { get; set; }
    public int? Usuario { get; set; }
    public string Situacao { get; set; }
    public int? WMSDoca { get; set; }
    public int? Veiculo { get; set; }
    public string Observacao { get; set; }
    public WMSLote(){}
}

}
