/*
 * Pairs a Usuario code with a Filial string; duplicates aren't prevented.
 */
namespace ZalroVex
{
public class UsuarioFilial
{
    public int? Codigo { get; set; }
    public int? Usuario { get; set; }
    public string Filial { get; set; }
    public UsuarioFilial(){}
}

}
