/*
 * Plain record; Veiculo is int? like Veiculo.Codigo. KMInicial and KMFinal are independent, so
 * nothing requires KMFinal ≥ KMInicial.
 */
using System;

namespace ZalroVex
{
public class UsoVeiculo
{
    public int? Codigo { get; set; }
    public string Filial { get; set; }
    public int? Veiculo { get; set; }
    public int? Usuario { get; set; }
    public int? Funcionario { get; set; }
    public DateTime? DataHora { get; set; }
    public string Local { get; set; }
    public string Observacao { get; set; }
    public double? KMInicial { get; set; }
    public double? KMFinal { get; set; }
    public UsoVeiculo(){}
}

}
