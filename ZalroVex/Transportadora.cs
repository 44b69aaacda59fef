/*
 * Plain record with no behaviour; every property starts null. CpfCnpj, Cep, Numero and Telefone
 * are strings, so formatting characters and leading zeros are kept as given, and nothing checks
 * their length or digits.
 */
namespace ZalroVex
{
public class Transportadora
{
    public int? Codigo { get; set; }
    public string Filial { get; set; }
    public string CpfCnpj { get; set; }
    public string RgIE { get; set; }
    public string RazaoSocial { get; set; }
    public string Fantasia { get; set; }
    public string Endereco { get; set; }
    public string Bairro { get; set; }
    public string Referencia { get; set; }
    public string Numero { get; set; }
    public int? Cidade { get; set; }
    public string Telefone { get; set; }
    public string Cep { get; set; }
    public string Responsavel { get; set; }
    public int? Tipo { get; set; }
    public Transportadora(){}
}

}
