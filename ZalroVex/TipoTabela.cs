/*
 * Three nullable properties with no behaviour; all null on construction.
 */
namespace ZalroVex
{
public class TipoTabela
{
    public int? Codigo { get; set; }
    public string Filial { get; set; }
    public string Descricao { get; set; }
    public TipoTabela(){}
}

}
