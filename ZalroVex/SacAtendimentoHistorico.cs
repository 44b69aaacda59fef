/*
 * Data holder with no logic; SacSituacao and SacSituacaoAnterior are separate nullable integers,
 * and nothing here requires them to differ.
 */
using System;

namespace ZalroVex
{

    public class SacAtendimentoHistorico
    {
        public int? Codigo { get; set; }
        public int? SacAtendimento { get; set; }
        public string Reclamacao { get; set; }
        public int? SacSituacao { get; set; }
        public int? SacSituacaoAnterior { get; set; }
        public int? Usuario { get; set; }
        public DateTime? DataHora { get; set; }
    }
}
