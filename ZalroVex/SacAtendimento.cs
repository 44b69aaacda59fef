/*
 * Data holder with no logic. UsuarioEncerramento and DataHoraEncerramento are nullable and are set
 * independently of SacSituacao, so nothing here keeps them consistent. Telefone, Celular and Email
 * are unformatted strings.
 */
using System;

namespace ZalroVex
{

    public class SacAtendimento
    {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public int? Cliente { get; set; }
        public int? Pedido { get; set; }
        public int? UsuarioInclusao { get; set; }
        public int? UsuarioEncerramento { get; set; }
        public DateTime? DataHora { get; set; }
        public DateTime? DataHoraEncerramento { get; set; }
        public string Telefone { get; set; }
        public string Celular { get; set; }
        public string Email { get; set; }
        public string Reclamacao { get; set; }
        public int? SacSituacao { get; set; }
    }
}
