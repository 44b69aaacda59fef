/*
 * Plain data-holder classes, each a set of auto-properties with no methods, constructors or
 * validation, so every value stays as assigned and nothing is derived. Except in Numeracao, every
 * value-type property is declared nullable, so an unset number or date reads as null rather than 0
 * or DateTime.MinValue. Classes point at one another only through int? or string properties named
 * after other classes; no object references or checks link a number to a real record. Two item
 * classes, NotaFiscalEntradaItens and OrdemServicoProduto, carry child lists through a public
 * field instead of a property. No shared state exists and no call order is required.
 */
using System;
using System.Collections.Generic;


namespace ZalroVex {


	/// <summary>
	/// Keeps CodigoProduto and CodigoBarra as strings beside the numeric Codigo, so leading zeros
	/// survive: a code of "0078" stays "0078", where an int would hold 78.
	/// </summary>
	public class MobileInventarioProduto {

		public int? Codigo { get; set; }
		public string CodigoProduto { get; set; }
		public string CodigoBarra { get; set; }
		public string Descricao { get; set; }
		/// <summary>
		/// A null Preco and a Preco of 0 are distinct states; callers reading it need .Value or ??
		/// to get a number.
		/// </summary>
		public double? Preco { get; set; }

	}


	/// <summary>
	/// ModeloECFErp is a second numeric code next to Codigo. The three path and address strings are
	/// free text that the class neither checks nor combines.
	/// </summary>
	public class ModeloECF {

		public int? Codigo { get; set; }
		public string Descricao { get; set; }
		public int? ModeloECFErp { get; set; }
		public string Filial { get; set; }
		public string Caminho { get; set; }
		public string WebService { get; set; }
		public string WebServiceImpressora { get; set; }

	}


	public class ModeloEtiqueta {

		public int? Codigo { get; set; }
		public string Descricao { get; set; }
		/// <summary>
		/// Texto is one free string that the class does not parse, split or size-limit.
		/// </summary>
		public string Texto { get; set; }
		public string Filial { get; set; }

	}


	public class Moeda {

		public int? Codigo { get; set; }
		public string Descricao { get; set; }
		public DateTime? DataCadastro { get; set; }
		public string Filial { get; set; }
		/// <summary>
		/// Sigla has no length or case rule here; "usd" and "USD" are both accepted as given.
		/// </summary>
		public string Sigla { get; set; }

	}


	public class NFeAutorizadoXML {

		public int? Codigo { get; set; }
		/// <summary>
		/// CNPJ is a string, so any punctuation and leading zeros are kept exactly as assigned and
		/// no check digits are computed.
		/// </summary>
		public string CNPJ { get; set; }
		public int? Empresa { get; set; }


	}


	/// <summary>
	/// Carries both NotaFiscalSaida and NotaFiscalEntrada codes; the class lets both, one or
	/// neither be set and does not pick between them.
	/// </summary>
	public class NFeCartaCorrecao {

		public int? Codigo { get; set; }
		public int? NotaFiscalSaida { get; set; }
		public int? NotaFiscalEntrada { get; set; }
		public string Correcao { get; set; }
		/// <summary>
		/// Sequencia is only stored; nothing here increments it or keeps it unique per note.
		/// </summary>
		public int? Sequencia { get; set; }
		public int? Usuario { get; set; }
		public DateTime? Data { get; set; }

	}


	public class NFeCertificado {

		/// <summary>
		/// Holds both a Filial string and an Empresa int?, each optional and independent of the
		/// other.
		/// </summary>
		public int? Codigo { get; set; }
		public string Filial { get; set; }
		public string Caminho { get; set; }
		public string Senha { get; set; }
		public int? Empresa { get; set; }


	}


	public class NFeInutilizacao {

		public int? Codigo { get; set; }
		public string Filial { get; set; }
		public DateTime? DataInutilizacao { get; set; }
		public int? Ano { get; set; }
		public string Serie { get; set; }
		/// <summary>
		/// The two bounds are independent nullable ints; the class neither orders them nor counts
		/// the range, so values such as 10 and 5 are stored unchanged.
		/// </summary>
		public int? NumeracaoInicial { get; set; }
		public int? NumeracaoFinal { get; set; }
		public string Justificativa { get; set; }
		public int? Usuario { get; set; }

		/// <summary>
		/// Estado is numeric here while Modelo is a string, so comparing them with similarly named
		/// fields elsewhere may need conversion.
		/// </summary>
		public int? Estado { get; set; }
		public string Modelo { get; set; }
	}


	/// <summary>
	/// Stores NF-e and NFC-e endpoint strings side by side for one Filial; the class itself does
	/// not choose among them by Ambiente, Estado, NfceTipo or Versao.
	/// </summary>
	public class NFeWebService {
		
		public int? Codigo { get; set; }
		public string Filial { get; set; }
		public string Recepcao { get; set; }
		public string RetRecepcao { get; set; }
		public string Cancelamento { get; set; }
		public string Inutilizacao { get; set; }
		public string ConsultaProtocolo { get; set; }
		public string StatusServico { get; set; }
		public string Evento { get; set; }
		public int? Ambiente { get; set; }
		public string DPEC { get; set; }
		public int? Estado { get; set; }
		public string NfceSiteConsulta { get; set; }
		public string NfceRecepcao { get; set; }
		public string NfceConsulta { get; set; }
		public string NfceEvento { get; set; }
		public string NfceStatusServico { get; set; }
		public string NfceRetRecepcao { get; set; }
		public string NfceInutilizacao { get; set; }
		public string NfceIdToken { get; set; }
		public string NfceCSC { get; set; }
		public string NfceConsultaConsumidor { get; set; }
		public string DistribuicaoDFe { get; set; }
		public int? NfceTipo { get; set; }
		public string CaminhoSchema { get; set; }
		public string EventoAmbienteNacional { get; set; }

		public int? Versao { get; set; }
	}


	/// <summary>
	/// One flat record mixing note header data, NF-e transmission results and per-tax totals; none
	/// of the totals is calculated from items or from each other.
	/// </summary>
	public class NotaFiscalEntrada {

		public int? Codigo { get; set; }
		public string Filial { get; set; }
		public int? TipoNota { get; set; }
		public int? PedidoCompra { get; set; }
		public DateTime? Data { get; set; }
		public DateTime? DataEmissao { get; set; }
		public double? ValorTotal { get; set; }
		public int? Usuario { get; set; }
		public int? Nota { get; set; }
		public string Serie { get; set; }
		public int? Fornecedor { get; set; }
        /// <summary>
        /// The NF-e transmission fields are all nullable, so a record can exist with none of them
        /// filled.
        /// </summary>
        public DateTime? DataEnvioNFe { get; set; }
        public DateTime? DataAutorizacaoNFe { get; set; }
        public int? CodigoRetornoNFe { get; set; }
        public string RetornoNFe { get; set; }
        public string NProtNFe { get; set; }
        public string ChaveAcessoNFe { get; set; }
        public string ReciboNFe { get; set; }
        /// <summary>
        /// Each tax repeats a Base, Aliq, Vl and Vencimento group. No arithmetic links them: a
        /// BaseIcms of 1000 and an AliqIcms of 18 leave VlIcms null until something assigns it.
        /// </summary>
        public double? BaseIcms { get; set; }
        public double? AliqIcms { get; set; }
        public double? VlIcms { get; set; }
		public DateTime? VencimentoIcms { get; set; }
		public double? BaseIrrf { get; set; }
		public double? AliqIrrf { get; set; }
		public double? VlIrrf { get; set; }
		public DateTime? VencimentoIrrf { get; set; }
		public double? BaseIss { get; set; }
		public double? AliqIss { get; set; }
		public double? VlIss { get; set; }
		public DateTime? VencimentoIss { get; set; }
		public double? BaseInss { get; set; }
		public double? AliqInss { get; set; }
		public double? VlInss { get; set; }
		public DateTime? VencimentoInss { get; set; }
		public double? BaseCsll { get; set; }
		public double? AliqCsll { get; set; }
		public double? VlCsll { get; set; }
		public DateTime? VencimentoCsll { get; set; }
		public double? BasePis { get; set; }
		public double? AliqPis { get; set; }
		public double? VlPis { get; set; }
		public DateTime? VencimentoPis { get; set; }
		public double? BaseCofins { get; set; }
		public double? AliqCofins { get; set; }
		public double? VlCofins { get; set; }
		public DateTime? VencimentoCofins { get; set; }
		public string Observacao { get; set; }
		public string ObservacaoFiscal { get; set; }
		public int? ModeloNF { get; set; }
		public string Tipo { get; set; }
		/// <summary>
		/// Status and StatusNFe are separate int? fields; changing one does not touch the other.
		/// </summary>
		public int? Status { get; set; }
		public int? UsuarioCancelamento { get; set; }
		public int? FinNFe { get; set; }
		public double? BaseIcmsSt { get; set; }
		public double? VlIcmsSt { get; set; }
		public double? VlFrete { get; set; }
		public double? VlSeguro { get; set; }
		public double? VlDesconto { get; set; }
		public double? VlOutrasDespesas { get; set; }
		public double? Vlipi { get; set; }
		/// <summary>
		/// ValorTotalProduto, VlFrete, VlSeguro, VlDesconto and ValorTotal are stored separately;
		/// setting ValorTotalProduto to 100 and VlFrete to 10 does not make ValorTotal 110.
		/// </summary>
		public double? ValorTotalProduto { get; set; }
		public int? Transportadora { get; set; }
		public int? Veiculo { get; set; }
		public string JustificativaCancelamento { get; set; }
		public DateTime? DataCancelamento { get; set; }
		public DateTime? DataCancelamentoNFe { get; set; }
		public int? StatusNFe { get; set; }
		public string FilialRemetente { get; set; }
		/// <summary>
		/// Three int? codes that point at outbound notes or a client; each may be null
		/// independently.
		/// </summary>
		public int? NotaFiscalSaida { get; set; }
		public int? Cliente { get; set; }
		public int? NotaFiscalSaidaDevolucao { get; set; }
		public string ChaveNFeRef { get; set; }
		public string DigValue { get; set; }
		public DateTime? DhConfEntrada { get; set; }
		public string NumeroAutorizacao { get; set; }
		public string CodigoControle { get; set; }
		public string AutorizacaoProdutoImportado { get; set; }
		public double? ValorSujeitoCredito { get; set; }
		public double? IVATotal { get; set; }
	}


	public class NotaFiscalEntradaCentroCusto {

		public int? Codigo { get; set; }
		/// <summary>
		/// Several rows may share one NotaFiscalEntrada code; the class does not check that their
		/// Valor amounts add up to the note total.
		/// </summary>
		public int? NotaFiscalEntrada { get; set; }
		public double? Valor { get; set; }
		public int? CentroCusto { get; set; }


	}


	public class NotaFiscalEntradaConhecimentoTransporte {

		public int? Codigo { get; set; }
		public int? NotaFiscalEntrada { get; set; }
		public double? ValorNotaFiscal { get; set; }
		/// <summary>
		/// Holds two note codes, NotaFiscalEntrada and NotaFiscalEntradaCT, plus a value, with no
		/// rule that they differ.
		/// </summary>
		public int? NotaFiscalEntradaCT { get; set; }

	}


	/// <summary>
	/// Item line of an inbound note, tied to its header only by the NotaFiscalEntrada int?.
	/// </summary>
	public class NotaFiscalEntradaItens {
		public int? Codigo { get; set; }
		public int? NotaFiscalEntrada { get; set; }
		public int? Produto { get; set; }
		/// <summary>
		/// ValorTotal is not derived: Qtde 2 and ValorUnitario 3.5 do not produce 7 unless a caller
		/// assigns it.
		/// </summary>
		public double? Qtde { get; set; }
		public double? ValorUnitario { get; set; }
		public double? ValorTotal { get; set; }
		public string CodNatOp { get; set; }
		public string CodNatOpCompl { get; set; }
		public double? BaseICMS { get; set; }
		public double? VlICMS { get; set; }
		public double? VlIPI { get; set; }
		public double? AliqICMS { get; set; }
		public double? AliqIPI { get; set; }
		/// <summary>
		/// CST is a string here, unlike the int? CST fields in NotaFiscalSaidaItens, so a value
		/// written "060" keeps its leading zero only in this class.
		/// </summary>
		public string CST { get; set; }
		public double? PisAliquota { get; set; }
        public double? PisValor { get; set; }
        public double? PisBase { get; set; }
		public double? CofinsAliquota { get; set; }
        public double? CofinsValor { get; set; }
        public double? CofinsBase { get; set; }
		public int? FiscalTributacaoSaida { get; set; }
		public double? VlBaseIPI { get; set; }
        public double? ValorIVA { get; set; }
        public double? ValorUnitarioDesconto { get; set; }
        public double? ValorTotalDesconto { get; set; }
        public double? BaseICMSST { get; set; }
        public double? ValorICMSST { get; set; }
        public int? EstoqueLocal { get; set; }
        /// <summary>
        /// Public field, not a property, so it starts as null rather than an empty list;
        /// enumerating it before assignment throws NullReferenceException, and tools that map only
        /// properties skip it.
        /// </summary>
        public List<NotaFiscalEntradaLoteValidade> lstLoteValidade;
	}


	/// <summary>
	/// Lot quantities are stored per row; nothing checks that the Qtde values of all lots sum to
	/// the item Qtde.
	/// </summary>
	public class NotaFiscalEntradaLoteValidade {

		public int? Codigo { get; set; }
		public int? NotaFiscalEntradaItens { get; set; }
		public string Lote { get; set; }
		public DateTime? Validade { get; set; }
		public double? Qtde { get; set; }
        public int? Caneca { get; set; }
        public int? Laboratorio { get; set; }
    }


	public class NotaFiscalEntradaPlanoPagamento {

		/// <summary>
		/// One row per installment, tied to the note by an int? code; Valor and Vencimento are not
		/// checked against the note's ValorTotal.
		/// </summary>
		public int? Codigo { get; set; }
		public int? NotaFiscalEntrada { get; set; }
		public double? Valor { get; set; }
		public int? PlanoPagamento { get; set; }
		public DateTime? Vencimento { get; set; }


	}


	public class NotaFiscalEntradaXML {
		public int? Codigo { get; set; }
		public int? NotaFiscalEntrada { get; set; }
		/// <summary>
		/// The XML is kept as a raw string and is never parsed or validated here.
		/// </summary>
		public string XML { get; set; }
	}


	/// <summary>
	/// Outbound note record combining header, NF-e transmission data, tax totals, freight and
	/// volume details, all independently settable.
	/// </summary>
	public class NotaFiscalSaida {

        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public int? TipoNota { get; set; }
        public int? Pedido { get; set; }
        public DateTime? Data { get; set; }
        public DateTime? DataEmissao { get; set; }
        public int? Vendedor { get; set; }
        public double? ValorTotal { get; set; }
        public int? Usuario { get; set; }
        public int? StatusNFe { get; set; }
        public int? Nota { get; set; }
        public string Serie { get; set; }
        public int? Cliente { get; set; }
        public int? ClienteEnderecoEntrega { get; set; }
        public DateTime? DataEnvioNFe { get; set; }
        public DateTime? DataAutorizacaoNFe { get; set; }
        public int? CodigoRetornoNFe { get; set; }
        public string RetornoNFe { get; set; }
        public string NProtNFe { get; set; }
        public string ChaveAcessoNFe { get; set; }
        public string ReciboNFe { get; set; }
        public string DigValue { get; set; }
        public string QrCode { get; set; }
        public string Observacao { get; set; }
        public int? Status { get; set; }
        /// <summary>
        /// BaseCalculoICMS and ValorICMS sit alongside IcmsBase and IcmsValor as separate
        /// properties; assigning one pair leaves the other unchanged.
        /// </summary>
        public double? BaseCalculoICMS { get; set; }
        public double? ValorICMS { get; set; }
        public double? ValorIPI { get; set; }
        public string ChaveNFeRef { get; set; }
        public int? Transportadora { get; set; }
        public int? Veiculo { get; set; }
        public double? IcmsBase { get; set; }
        public double? IcmsValor { get; set; }
        public double? CofinsValor { get; set; }
        public double? PISValor { get; set; }
        public int? ModFrete { get; set; }
        public string JustificativaCancelamento { get; set; }
        public int? UsuarioCancelamento { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public DateTime? DataCancelamentoNFe { get; set; }
        public string FilialDestino { get; set; }
        /// <summary>
        /// Volume quantity and weights are double? while especie, marca and numeracao are strings,
        /// all optional.
        /// </summary>
        public double? VolumeQtde { get; set; }
        public string VolumeEspecie { get; set; }
        public string VolumeMarca { get; set; }
        public string VolumeNumeracao { get; set; }
        public double? VolumePesoLiquido { get; set; }
        public double? VolumePesoBruto { get; set; }
        public int? StatusEntrada { get; set; }
        public int? Fornecedor { get; set; }
        public double? OutrasDespesa { get; set; }
        public string ModeloDocumento { get; set; }
        public double? DescontoTotal { get; set; }
        /// <summary>
        /// Contingencia is a free string with no fixed set of values in this class.
        /// </summary>
        public string Contingencia { get; set; }
        public double? CustoEntrega { get; set; }
    }


	public class NotaFiscalSaidaItens {

        public int? Codigo { get; set; }
        public int? NotaFiscalSaida { get; set; }
        public int? Produto { get; set; }
        public double? Qtde { get; set; }
        public double? ValorUnitario { get; set; }
        public double? ValorTotal { get; set; }
        public int? FiscalTributacaoSaida { get; set; }
        public string CodNatOp { get; set; }
        public string CodNatOpCompl { get; set; }
        /// <summary>
        /// The CST fields here are int?, so a leading zero is lost: "060" parsed into IcmsCST
        /// becomes 60.
        /// </summary>
        public int? IcmsCST { get; set; }
        public double? IcmsValor { get; set; }
        public double? IcmsBase { get; set; }
        public double? IcmsAliquota { get; set; }
        public int? PISCST { get; set; }
        public double? PISValor { get; set; }
        public double? PISBase { get; set; }
        public double? PisAliquota { get; set; }
        public int? CofinsCST { get; set; }
        public double? CofinsValor { get; set; }
        public double? CofinsBase { get; set; }
        public double? CofinsAliquota { get; set; }
        public int? EstoqueLocalSaida { get; set; }
        /// <summary>
        /// The ICMS ST fields are stored side by side; ValorICMSST is not computed from
        /// ValorBaseICMSST, PercMVAST, PercReducaoBaseICMSST or AliqICMSST.
        /// </summary>
        public double? ValorBaseICMSST { get; set; }
        public double? PercMVAST { get; set; }
        public double? PercReducaoBaseICMSST { get; set; }
        public double? AliqICMSST { get; set; }
        public double? ValorICMSST { get; set; }
        public double? AliqICMSInterEstadualICMSST { get; set; }
        public double? OutrasDespesa { get; set; }

    }


	/// <summary>
	/// Same shape as NotaFiscalEntradaLoteValidade, keyed instead by an outbound item code.
	/// </summary>
	public class NotaFiscalSaidaLoteValidade {

        public int? Codigo { get; set; }
        public int? NotaFiscalSaidaItens { get; set; }
        public string Lote { get; set; }
        public DateTime? Validade { get; set; }
        public double? Qtde { get; set; }
        public int? Caneca { get; set; }
        public int? Laboratorio { get; set; }
    }


	public class NotaFiscalSaidaXML {
		public int? Codigo { get; set; }
		public int? NotaFiscalSaida { get; set; }
		public string XML { get; set; }
	}


	/// <summary>
	/// Unlike the other classes, Codigo and Valor are non-nullable ints, so a new instance reads 0
	/// for both and an unset value cannot be told apart from a real 0.
	/// </summary>
	public class Numeracao {
		public int Codigo { get; set; }
		public string Nome { get; set; }
		public string Descricao { get; set; }
		public int Valor { get; set; }
		public string Filial { get; set; }
	}


	public class Obra {

		public int? Codigo { get; set; }
		public string Filial { get; set; }
		public string Nome { get; set; }
		public string Observacao { get; set; }
		public DateTime? DataInicio { get; set; }
		public DateTime? DataFim { get; set; }
		public int? Usuario { get; set; }
		public DateTime? DataCadastro { get; set; }
		public string Numero { get; set; }
		public string Status { get; set; }
		/// <summary>
		/// Valor is stored apart from ValorTotalProduto and ValorTotalServico; products of 300 and
		/// services of 200 do not make Valor 500.
		/// </summary>
		public double? Valor { get; set; }
		public double? ValorTotalProduto { get; set; }
		public double? ValorTotalServico { get; set; }

	}


    /// <summary>
    /// ObraProduto and ObraServico declare identical properties, both keyed by a Produto code;
    /// ValorTotalItem is not derived from Qtde and ValorUnitario.
    /// </summary>
    public class ObraProduto {

        public int? Codigo { get; set; }
        public int? Obra { get; set; }
        public int? Produto { get; set; }
        public double? Qtde { get; set; }
        public double? ValorUnitario { get; set; }
        public double? ValorTotalItem { get; set; }

    }


    public class ObraServico {

        public int? Codigo { get; set; }
        public int? Obra { get; set; }
        public int? Produto { get; set; }
        public double? Qtde { get; set; }
        public double? ValorUnitario { get; set; }
        public double? ValorTotalItem { get; set; }

    }


	public class Ocupacao {

		public int? Codigo { get; set; }
		public string Descricao { get; set; }
		/// <summary>
		/// Two extra codes of different types, one string and one int?, each optional.
		/// </summary>
		public string CodLosango { get; set; }
		public int? CodOmni { get; set; }

	}


	public class OrcamentoCentroCusto {
		public int? Codigo { get; set; }
        public int? CentroCusto { get; set; }
        public string Filial { get; set; }
        public double? Valor { get; set; }
        /// <summary>
        /// Mes and Ano are unchecked int? values, so a Mes of 13 or 0 is stored as given.
        /// </summary>
        public int? Mes { get; set; }
        public int? Ano { get; set; }
    }


	public class OrcamentoCentroCustoOrigemContasPagar {
		public int? Codigo { get; set; }
		public string Filial { get; set; }
		public int? CentroCusto { get; set; }
		public int? OrigemContasPagar { get; set; }
		public double? Valor { get; set; }
		public int? Ano { get; set; }
		public int? Mes { get; set; }
		/// <summary>
		/// Adds GrupoOrigemContasPagar to the centre-of-cost budget keys; the class does not relate
		/// it to OrigemContasPagar.
		/// </summary>
		public int? GrupoOrigemContasPagar { get; set; }
	}


	public class OrcamentoOrigemContasPagar {
		public int? Codigo { get; set; }
		public string Filial { get; set; }
		public int? OrigemContasPagar { get; set; }
		public double? Valor { get; set; }
		public int? Ano { get; set; }
		public int? Mes { get; set; }
	}


	public class OrdemProducao {
		public int? Codigo { get; set; }
		public string Filial { get; set; }
		/// <summary>
		/// Four optional dates with no ordering rule, so DataFinalizacao may be earlier than
		/// DataProducao.
		/// </summary>
		public DateTime? DataProducao { get; set; }
		public string Situacao { get; set; }
		public int? Usuario { get; set; }
		public DateTime? DataFinalizacao { get; set; }
		public string Observacao { get; set; }
		public DateTime? DataPrevisao { get; set; }
		public DateTime? DataEmpenho { get; set; }
	}


	public class OrdemProducaoProduto {
		public int? Codigo { get; set; }
		public int? OrdemProducao { get; set; }
		public int? Produto { get; set; }
		public double? Quantidade { get; set;  }
		/// <summary>
		/// QuantidadeProduzida is not capped by Quantidade; 12 produced against 10 planned is
		/// stored as is.
		/// </summary>
		public double? QuantidadeProduzida { get; set; }
		public string Situacao { get; set; }
	}


	public class OrdemServico {
		public int? Codigo { get; set; }
		public string Filial { get; set; }
		public DateTime? Data { get; set; }
		/// <summary>
		/// Holds the Cliente code and also ClienteCPFCNPJ and ClienteNome strings; nothing keeps
		/// these copies consistent with each other.
		/// </summary>
		public int? Cliente { get; set; }
		public string UC { get; set; }
		public string ClienteCPFCNPJ { get; set; }
		public string ClienteNome { get; set; }
		public int? Obra { get; set; }
		public int? ContratoServico { get; set; }
		public string Descricao { get; set; }
		public string Observacao { get; set; }
		public string Situacao { get; set; }
		public double? ValorTotal { get; set; }
		public double? ValorTotalServico { get; set; }
		public double? ValorTotalProduto { get; set; }
		public int? Usuario { get; set; }
        public string CompetenciaRecebimento { get; set; }
        public string MedidorInstalado { get; set; }
        public string MedidorRetirado { get; set; }
        /// <summary>
        /// Meter readings are strings, so any numeric use needs parsing first.
        /// </summary>
        public string MedidorInstaladoLeitura { get; set; }
        public string MedidorRetiradoLeitura { get; set; }
        public string NumeroCaixa { get; set; }
        /// <summary>
        /// Status, Situacao and SituacaoVisita are three separate strings with no shared value set.
        /// </summary>
        public string Status { get; set; }
        public string MedidorInstaladoTpFase { get; set; }
        public string MedidorRetiradoTpFase { get; set; }
        public string SituacaoVisita { get; set; }
        public string TipoCaixa { get; set; }

        public DateTime? DataInclusao { get; set; }
        public int? FuncionarioMontador { get; set; }
        public double? AlturaPadrao { get; set; }
}


	public class OrdemServicoProduto {
		public int? Codigo { get; set; }
		public int? OrdemServico { get; set; }
		public int? Produto { get; set; }
		public double? Qtde { get; set; }
		public double? ValorUnitario { get; set; }
		public double? ValorTotalItem { get; set; }
		public int? Usuario { get; set; }
		public DateTime? Data { get; set; }
		/// <summary>
		/// Stock location is split into a FilialEstoque string and an EstoqueLocal int?, each
		/// optional.
		/// </summary>
		public string FilialEstoque { get; set; }
		public int? EstoqueLocal { get; set; }
        /// <summary>
        /// RetiradoFabrica and RetornadoCampo are strings rather than bools, so any flag values
        /// they hold are not fixed by the type.
        /// </summary>
        public string RetiradoFabrica { get; set; }
        public string RetornadoCampo { get; set; }
        /// <summary>
        /// Like the inbound item list, this public field defaults to null, not an empty list, until
        /// assigned.
        /// </summary>
        public List<OrdemServicoProdutoLoteValidade> lstLoteValidade;
	}


	/// <summary>
	/// Lacks the Laboratorio property of the note lot classes, so copying a
	/// NotaFiscalEntradaLoteValidade into this shape drops that value.
	/// </summary>
	public class OrdemServicoProdutoLoteValidade {
		public int? Codigo { get; set; }
		public int? OrdemServicoProduto { get; set; }
		public string Lote { get; set; }
		public DateTime? Validade { get; set; }
        public int? Caneca { get; set; }
        public double? Qtde { get; set; }
    }

}
