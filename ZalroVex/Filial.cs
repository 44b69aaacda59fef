/*
 * Branch record holding identity, address, fiscal numbering and many per-branch options, as plain
 * nullable properties with no logic.
 */
using System;

namespace ZalroVex {
    public class Filial {
        /// <summary>
        /// Codigo is a string, unlike the int? codes of most classes here; the Filial fields of
        /// other classes are strings too.
        /// </summary>
        public string Codigo { get; set; }
        public int? Empresa { get; set; }
        public string Razao { get; set; }
        public string Fantasia { get; set; }
        public string CNPJ { get; set; }
        public DateTime? DataCadastro { get; set; }
        public string ECF { get; set; }
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public int? Cidade { get; set; }
        public string Complemento { get; set; }
        public string Cep { get; set; }
        public string Telefone { get; set; }
        public string Fax { get; set; }
        public string Contato { get; set; }
        public string Inscricao { get; set; }
        public string InscricaoMunicipal { get; set; }
        /// <summary>
        /// SerieNFe and NumeroNFe, SerieNFCe and NumeroNFCe, and DFeUltNSU are stored counters.
        /// Nothing here increments or reserves a number, so the code that issues documents must do
        /// so.
        /// </summary>
        public string SerieNFe { get; set; }
        public int? NumeroNFe { get; set; }
        public int? RegimeTributario { get; set; }
        public string InfCpl { get; set; }
        public double? FatorPreco { get; set; }
        public string TipoFilial { get; set; }
        /// <summary>
        /// ValorFaturamento is a string, not a number.
        /// </summary>
        public string ValorFaturamento { get; set; }
        /// <summary>
        /// Options such as PermiteVendaSemEstoque, ValidaMargemVenda and EstoquePorLocal are
        /// strings rather than bools, with accepted values not defined here, so comparisons must
        /// match whatever the store writes.
        /// </summary>
        public string PermiteVendaSemEstoque { get; set; }
        public string FilaCredito { get; set; }
        public int? CodigoLojistaOmni { get; set; }
        public int? Vendedor { get; set; }
        public string Codigo_Dominio { get; set; }
        public string PermiteVendaComDifCaixa { get; set; }
        /// <summary>
        /// DifCaixaPermitida, DataCaixa, SaldoCaixa, TipoSaldoCaixa and CaixaDataBase are stored
        /// separately, and no logic here ties the balance to the date.
        /// </summary>
        public double? DifCaixaPermitida { get; set; }
        public DateTime? DataCaixa { get; set; }
        public double? SaldoCaixa { get; set; }
        public string EstoquePorLocal { get; set; }
        public string ValidaMargemVenda { get; set; }
        public string TipoSaldoCaixa { get; set; }
        public DateTime? CaixaDataBase { get; set; }
        public string FilaOrdem { get; set; }
        public string PermiteLancarOS { get; set; }
        public string ValidaMargemLiberacao { get; set; }
        public string ValidaDescontoPorPerfil { get; set; }
        public string NFeDestinatarioRespFinanceiro { get; set; }
        public string EstoqueNaAplicacaoVacina { get; set; }
        public string AposOrcamentoVacinaAprazamento { get; set; }
        public string LiberacaoDescontoMenorQuePrecoTabela { get; set; }
        public string EstoquePedidoVendaTodasFiliais { get; set; }
        public string ImpressaoNFeEmiteBoleto { get; set; }
        public string ValidaFatDevolucao { get; set; }
        public string SerieNFCe { get; set; }
        public int? NumeroNFCe { get; set; }
        public string OrcInformarDataVenda { get; set; }
        public int? DFeUltNSU { get; set; }
        public string Codigo_Fantasia { get; set; }
    }
}
