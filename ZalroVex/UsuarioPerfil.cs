/*
 * Pairs a Usuario code with a Perfil code; duplicates aren't prevented.
 */
namespace ZalroVex
{
public class UsuarioPerfil
{
    public int? Codigo { get; set; }
    public int? Usuario { get; set; }
    public int? Perfil { get; set; }
    public UsuarioPerfil(){}
}

}
