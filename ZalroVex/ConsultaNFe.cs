/*
 * Data holder that, unlike the other types here, mixes non-nullable fields with nullable ones and
 * adds two object references.
 */
using System;

namespace ZalroVex
{
    public class ConsultaNFe
    {
        /// <summary>
        /// NotaFiscal, ValorVenda and DataNota are not nullable, so when unset they read as 0, 0.0
        /// and DateTime.MinValue, which cannot be told apart from real values.
        /// </summary>
        public int NotaFiscal { get; set; }
        public string Serie { get; set; }
        public string CodigoDestinatario { get; set; }
        public string NomeDestinatario { get; set; }
        public double ValorVenda { get; set; }
        public string TipoNota { get; set; }
        public DateTime DataNota { get; set; }
        public string RetornoNFe { get; set; }
        public DateTime? DataHoraCancelamentoNFe { get; set; }
        public string JustificativaCancelamento { get; set; }
        public int? PedidoVenda { get; set; }
        public int? OrcamentoVenda { get; set; }
        public int? NotaFiscalCodigo { get; set; }
        public string Tipo { get; set; }

        #region Referencias

        /// <summary>
        /// These are object references, null until assigned, and nothing ties them to
        /// NotaFiscalCodigo or Tipo.
        /// </summary>
        public NotaFiscalSaida NotaFiscalSaida { get; set; }
        public NotaFiscalEntrada NotaFiscalEntrada { get; set; }


        #endregion
    }
}
