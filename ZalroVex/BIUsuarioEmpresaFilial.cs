/*
 * Join record that adds a Filial to the BIUsuarioEmpresa pair. Filial is a nullable int here but a
 * string in classes such as Agenda.
 */
using System;

namespace ZalroVex
{
    public class BIUsuarioEmpresaFilial
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIUsuario { set; get; }
        public Nullable<int> BIEmpresa { set; get; }
        public Nullable<int> Filial { set; get; }
    }
}
