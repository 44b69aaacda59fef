/*
 * Holds Codigo, Nome, Descricao and Filial; all start null and none is checked.
 */
namespace ZalroVex
{
public class VacinaReacao
{
    public int? Codigo { get; set; }
    public string Nome { get; set; }
    public string Descricao { get; set; }
    public string Filial { get; set; }
    public VacinaReacao(){}
}

}
