/*
 * Four nullable properties with no behaviour; a new instance has all of them null.
 */
namespace ZalroVex
{
public class TipoPreco
{
    public int? Codigo { get; set; }
    public string Descricao { get; set; }
    public string Ativo { get; set; }
    public int? Prioridade { get; set; }
    public TipoPreco(){}
}

}
