/*
 * Unlike most records here, Codigo is a string; CasasDecimais has no range check.
 */
namespace ZalroVex
{
public class Unidade
{
    public string Codigo { get; set; }
    public string Descricao { get; set; }
    public int? CasasDecimais { get; set; }
    public string Filial { get; set; }
    public string TipoQtdeECF { get; set; }
    public Unidade(){}
}

}
