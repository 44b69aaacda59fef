/*
 * Data holder with many settable properties and no logic or validation. Its numeric, date and bool
 * properties are all nullable, so callers must treat each unset value as null. Many setting-like
 * properties, such as VendePromocao and ControlaEstoquePorLote, are strings, while Bar and Cozinha
 * are bool?, so each must be read by its own type.
 */
using System;

namespace ZalroVex
{

    public class Produto
    {
        public int? Codigo { get; set; }
        /// <summary>
        /// ERP is a string kept apart from the integer Codigo; nothing here keeps them in step.
        /// </summary>
        public string ERP { get; set; }
        public string Descricao { get; set; }
        public DateTime? DataCadastro { get; set; }
        public string Filial { get; set; }
        public string Unidade { get; set; }
        public int? QtdeCodigoBarra { get; set; }
        public int? Marca { get; set; }
        public bool? Bar { get; set; }
        public bool? Cozinha { get; set; }
        public string NCM { get; set; }
        public string Tipo { get; set; }
        /// <summary>
        /// Altura, Largura, Comprimento and Peso carry no unit and no range check; zero, negative
        /// or null values pass through unchanged.
        /// </summary>
        public double? Altura { get; set; }
        public double? Largura { get; set; }
        public double? Comprimento { get; set; }
        public double? Peso { get; set; }
        public int? Situacao { get; set; }
        public string VendeTipoPessoa { get; set; }
        public string VendePromocao { get; set; }
        public string SugereNovoPedido { get; set; }
        public string VendaOpcional { get; set; }
        public double? Comissao { get; set; }
        public string TextoVenda { get; set; }
        /// <summary>
        /// Nothing here ensures IdadeMinima is not above IdadeMaxima, or that QtdeMaxima is
        /// positive.
        /// </summary>
        public int? IdadeMinima { get; set; }
        public int? IdadeMaxima { get; set; }
        public string VendeAvulso { get; set; }
        public int? QtdeMaxima { get; set; }
        public int? OrigemMercadoria { get; set; }
        public string Montagem { get; set; }
        public double? MontagemValor { get; set; }
        public int? QtdeVolume { get; set; }
        /// <summary>
        /// The FiscalSituacaoTributaria properties are integer codes and the Aliq properties are
        /// doubles; this class does not pair each rate with its code or bound either one.
        /// </summary>
        public int? FiscalSituacaoTributariaICMS { get; set; }
        public double? AliqICMS { get; set; }
        public double? AliqICMSInc { get; set; }
        public string UsaTributacaoProduto { get; set; }
        public int? FiscalSituacaoTributariaCofins { get; set; }
        public double? AliqIPI { get; set; }
        public int? FiscalSituacaoTributariaIPI { get; set; }
        public double? AliqCofins { get; set; }
        public double? AliqPIS { get; set; }
        public int? FiscalSituacaoTributariaPIS { get; set; }
        public string CEST { get; set; }
        public int? GarantiaMeses { get; set; }
        public string EspecificacaoTecnica { get; set; }
        public double? AliqFCP { get; set; }
        public double? AliqICMSUFDestInterna { get; set; }
        public double? AliqICMSUFEnvolvidas { get; set; }
        public double? PercPartilhaDestinatario { get; set; }
        public double? AliqECF { get; set; }
        public int? ValidadeMeses { get; set; }
        public string ControlaEstoquePorSerie { get; set; }
        public string ControlaEstoquePorLote { get; set; }
        public string ControlaValidadeEstoque { get; set; }
        public int? Animal { get; set; }
        public string ControlaBotijaoCaneca { get; set; }
        public string ControlaAplicacao { get; set; }
        public string ControlaPesoAnimal { get; set; }
        public string ControlaDose { get; set; }
        public string ControlaLaboratorio { get; set; }
        public string ComprovanteVacina { get; set; }
        public string UnidadeCompra { get; set; }
        /// <summary>
        /// UnidadeCompra and QtdeUnidadeCompraXUnidadeVenda can be null independently of Unidade,
        /// and a null or zero QtdeUnidadeCompraXUnidadeVenda is stored as given.
        /// </summary>
        public double? QtdeUnidadeCompraXUnidadeVenda { get; set; }
    }
}
