/*
 * Plain record; Transportadora is int? like Transportadora.Codigo, and Placa is free text with no
 * format check.
 */
namespace ZalroVex
{
public class Veiculo
{
    public int? Codigo { get; set; }
    public string Filial { get; set; }
    public int? Transportadora { get; set; }
    public string Descricao { get; set; }
    public string Placa { get; set; }
    public int? Estado { get; set; }
    public string RNTC { get; set; }
    public int? Funcionario { get; set; }
    public string NumeroFrota { get; set; }
    public Veiculo(){}
}

}
