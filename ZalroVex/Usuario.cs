/*
 * Plain record; Senha and every other property are stored exactly as assigned, with no
 * transformation or checks.
 */
namespace ZalroVex
{
public class Usuario
{
    public int? Codigo { get; set; }
    public string UsuarioNome { get; set; }
    public string Senha { get; set; }
    public string Nome { get; set; }
    public string Filial { get; set; }
    public int? VendedorPDV { get; set; }
    public string Situacao { get; set; }
    public int? Vendedor { get; set; }
    public Usuario(){}
}

}
