/*
 * Join record pairing a BIUsuario int with a BIEmpresa int; duplicate pairs are not prevented
 * here.
 */
using System;

namespace ZalroVex
{
    public class BIUsuarioEmpresa
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIUsuario { set; get; }
        public Nullable<int> BIEmpresa { set; get; }
    }
}
