/*
 * Holds Codigo, Descricao and Filial; all start null and none is validated.
 */
namespace ZalroVex
{
public class TipoTransferencia
{
    public int? Codigo { get; set; }
    public string Descricao { get; set; }
    public string Filial { get; set; }
    public TipoTransferencia(){}
}

}
