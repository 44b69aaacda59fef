/*
 * Links keys: TipoSaidaPedido and TipoNota are int? matching those classes' Codigo; all start
 * null.
 */
namespace ZalroVex
{
public class TipoSaidaPedidoEstado
{
    public int? Codigo { get; set; }
    public int? TipoSaidaPedido { get; set; }
    public int? Estado { get; set; }
    public int? TipoNota { get; set; }
    public TipoSaidaPedidoEstado(){}
}

}
