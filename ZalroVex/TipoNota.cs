/*
 * Holds one record of optional settings and has no behaviour of its own. Each property is
 * nullable, and because the empty constructor assigns nothing, a new instance has every property
 * null, which callers have to read as unset. Switch-like options are plain strings that take any
 * text, references to other records are int? codes, and rates are double?. Nothing here checks a
 * range, a format or a pairing between properties.
 */
namespace ZalroVex
{
public class TipoNota
{
    public string Filial { get; set; }
    public int? Codigo { get; set; }
    public string Descricao { get; set; }
    public string SE { get; set; }
    public string Destinatario { get; set; }
    public int? TipoPedido { get; set; }
    public string ModeloNFeNFCe { get; set; }
    public string Remetente { get; set; }
    public string GerarIRRF { get; set; }
    public string GerarISS { get; set; }
    public string GerarINSS { get; set; }
    public string GerarCSLL { get; set; }
    public string GerarPIS { get; set; }
    public string GerarCofins { get; set; }
    /// <summary>
    /// The six Fornecedor* codes sit beside the six Gerar* strings above, one per tax name, but
    /// nothing ties a code to its flag, so either may be set without the other.
    /// </summary>
    public int? FornecedorIRRF { get; set; }
    public int? FornecedorISS { get; set; }
    public int? FornecedorINSS { get; set; }
    public int? FornecedorCSLL { get; set; }
    public int? FornecedorPIS { get; set; }
    public int? FornecedorCofins { get; set; }
    public int? OrigemContasPagarIRRF { get; set; }
    public int? OrigemContasPagarISS { get; set; }
    public int? OrigemContasPagarINSS { get; set; }
    public int? OrigemContasPagarCSLL { get; set; }
    public int? OrigemContasPagarPIS { get; set; }
    public int? OrigemContasPagarCofins { get; set; }
    /// <summary>
    /// This combined trio has the same shape as the separate PIS, Cofins and CSLL settings, and the
    /// class does not keep the two sets consistent.
    /// </summary>
    public int? FornecedorPISCofinsCSLL { get; set; }
    public string GerarPISCofinsCSLL { get; set; }
    public int? OrigemContasPagarPISCofinsCSLL { get; set; }
    public int? OrigemContasPagar { get; set; }
    public int? OrigemContasReceber { get; set; }
    public string Estoque { get; set; }
    public string AtualizaCusto { get; set; }
    public string InfCpl { get; set; }
    public int? FiscalCfop { get; set; }
    public int? FinNFe { get; set; }
    public string GerarContasReceber { get; set; }
    public string GerarContasPagar { get; set; }
    public string TipoPreco { get; set; }
    public double? FatorTransferencia { get; set; }
    /// <summary>
    /// Typed like Codigo, so it can hold another TipoNota's key, including this instance's own, and
    /// no check prevents that.
    /// </summary>
    public int? TipoNotaContraPartida { get; set; }
    public string MovimentaEstoqueMomento { get; set; }
    public string PedidoCompra { get; set; }
    public string AlteraPreco { get; set; }
    public int? FiscalSituacaoTributariaIPI { get; set; }
    /// <summary>
    /// Rates are double?, so fractional values are binary approximations; 0.65, for example, is not
    /// stored exactly, so compare with a tolerance rather than ==.
    /// </summary>
    public double? AliqIPI { get; set; }
    public int? FiscalSituacaoTributariaICMS { get; set; }
    public double? AliqICMS { get; set; }
    public int? FiscalSituacaoTributariaCofins { get; set; }
    public double? AliqCofins { get; set; }
    public int? FiscalSituacaoTributariaPIS { get; set; }
    public double? AliqPIS { get; set; }
    public double? AliqECF { get; set; }
    public double? AliqICMSInc { get; set; }
    public double? AliqFCP { get; set; }
    public double? AliqICMSUFDestInterna { get; set; }
    public double? AliqICMSUFEnvolvidas { get; set; }
    public double? PercPartilhaDestinatario { get; set; }
    public string UsaTributacaoTipoNota { get; set; }
    public string PermiteInformarBaseICMS { get; set; }
    public string CentroCustoObrigatorio { get; set; }
    public int? ContabilPlanoContas { get; set; }
    public int? ContabilPlanoContasIVA { get; set; }
    public string AtualizaDataCompra { get; set; }
    public string AtualizaDataTransferencia { get; set; }
    public string AtualizaDataVenda { get; set; }
    public string PermiteCancelamentoNFe { get; set; }
    public string AoCancelarNFeCancelaOrcamento { get; set; }
    public string PermiteInformarST { get; set; }
    public string ValorFaturamento { get; set; }
    public string CalculaIdade { get; set; }
    public string NFeDadosLote { get; set; }
    public string AtualizaMargem { get; set; }
    public string AlteraValorTotal { get; set; }
    public TipoNota(){}
}

}
