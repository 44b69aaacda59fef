/*
 * Plain record; CPF, Email and Telefone are stored as given, with no format or length check.
 */
namespace ZalroVex
{
public class Vendedor
{
    public int? Codigo { get; set; }
    public string Filial { get; set; }
    public string Nome { get; set; }
    public string Matricula { get; set; }
    public string CPF { get; set; }
    public string Email { get; set; }
    public string Telefone { get; set; }
    public Vendedor(){}
}

}
