/*
 * Pairs Veiculo and Funcionario codes under a Filial; duplicates aren't prevented.
 */
namespace ZalroVex
{
public class VeiculoFuncionario
{
    public int? Codigo { get; set; }
    public int? Veiculo { get; set; }
    public int? Funcionario { get; set; }
    public string Filial { get; set; }
    public VeiculoFuncionario(){}
}

}
