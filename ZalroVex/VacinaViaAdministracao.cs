/*
 * Three nullable properties; a new instance has each set to null.
 */
namespace ZalroVex
{
public class VacinaViaAdministracao
{
    public int? Codigo { get; set; }
    public string Descricao { get; set; }
    public string Filial { get; set; }
    public VacinaViaAdministracao(){}
}

}
