/*
 * Plain record whose three TipoNota* properties are int? like TipoNota.Codigo, so each can hold a
 * TipoNota key; all start null.
 */
namespace ZalroVex
{
public class TipoSaidaPedido
{
    public int? Codigo { get; set; }
    public string Descricao { get; set; }
    public int? TipoNota { get; set; }
    public string TipoFilial { get; set; }
    public int? TipoNotaOutraUF { get; set; }
    public int? TipoNotaNFCe { get; set; }
    public string ExigeEndereco { get; set; }
    public string Filial { get; set; }
    public int? Empresa { get; set; }
    public double? CustoEntrega { get; set; }
    public TipoSaidaPedido(){}
}

}
