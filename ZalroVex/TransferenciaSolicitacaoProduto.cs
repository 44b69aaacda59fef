/*
 * Plain record; TransferenciaSolicitacao is int? like that class's Codigo, so it can hold that
 * key.
 */
namespace ZalroVex
{
public class TransferenciaSolicitacaoProduto
{
    public int? Codigo { get; set; }
    public int? TransferenciaSolicitacao { get; set; }
    public string FilialOrigem { get; set; }
    public int? EstoqueLocalOrigem { get; set; }
    public int? Produto { get; set; }
    public double? Quantidade { get; set; }
    public string FilialDestino { get; set; }
    public int? EstoqueLocalDestino { get; set; }
    /// <summary>
    /// Stored as given; nothing here keeps it equal to Quantidade times ValorUnitario, e.g. 3 × 2.5
    /// = 7.5.
    /// </summary>
    public double? ValorTotalItem { get; set; }
    public double? ValorUnitario { get; set; }
    public TransferenciaSolicitacaoProduto(){}
}

}
