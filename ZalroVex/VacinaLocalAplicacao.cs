/*
 * Three nullable properties with no behaviour; all null when constructed.
 */
namespace ZalroVex
{
public class VacinaLocalAplicacao
{
    public int? Codigo { get; set; }
    public string Descricao { get; set; }
    public string Filial { get; set; }
    public VacinaLocalAplicacao(){}
}

}
