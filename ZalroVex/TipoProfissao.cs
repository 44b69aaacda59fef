/*
 * Three nullable properties, all null on a new instance; no behaviour.
 */
namespace ZalroVex
{
public class TipoProfissao
{
    public int? Codigo { get; set; }
    public string Descricao { get; set; }
    public string CodIBGE { get; set; }
    public TipoProfissao(){}
}

}
